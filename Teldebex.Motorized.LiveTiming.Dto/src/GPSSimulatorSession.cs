/*
 * Pairs a session id with a track id and a number of laps.
 */
namespace Teldebex.Motorized.LiveTiming.Dto.Models
{
    public class GPSSimulatorSession
    {
        public string Id { get; set; }
        public string TrackId { get; set; }

        public int Laps { get; set; }
    }
}
