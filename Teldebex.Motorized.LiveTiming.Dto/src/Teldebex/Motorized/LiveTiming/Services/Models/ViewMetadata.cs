/*
 * Describes the view a feed comes from: the user, the view type, event, track, run and computer
 * ids, software version, time of day and a MAC address. Every field is a string except the view
 * type.
 */
using Teldebex.Motorized.LiveTiming.Dto.Models;
using Newtonsoft.Json;

namespace Teldebex.Motorized.LiveTiming.Services.Models
{
    public class ViewMetadata
    {
        [JsonProperty("user")]
        public string User { get; set; }

        [JsonProperty("view")]
        public OrbitsViewType ViewType { get; set; }

        [JsonProperty("eventID")]
        public string EventId { get; set; }

        [JsonProperty("trackID")]
        public string TrackId { get; set; }

        [JsonProperty("runID")]
        public string RunId { get; set; }

        [JsonProperty("computerID")]
        public string ComputerId { get; set; }

        [JsonProperty("software")]
        public string SoftwareVersion { get; set; }

        /// <summary>
        /// Kept as plain text; nothing here parses it as a time.
        /// </summary>
        [JsonProperty("TOD")]
        public string TimeOfDay { get; set; }

        [JsonProperty("X2ServerMAC")]
        public string MacAddress { get; set; }
        
    }
}
