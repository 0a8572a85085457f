/*
 * Describes a track by code and name, with its city and country as plain strings.
 */
namespace Teldebex.Motorized.LiveTiming.Dto.Models
{
    public class GPSSimulatorTrack
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
    }
}
