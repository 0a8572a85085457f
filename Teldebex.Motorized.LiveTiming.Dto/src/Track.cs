using Teldebex.Motorized.LiveTiming.Dto.Models.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Teldebex.Motorized.LiveTiming.Dto.Models
{
    /// <summary>
    /// Track definition with photocell timing settings; property keys are one or two letters to
    /// keep the JSON small.
    /// </summary>
    public class Track
    {
        /// <summary>
        /// Name given to a track before the user renames it.
        /// </summary>
        public static readonly string DefaultName = "New track";

        /// <summary>
        /// Track ID
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Username which has created/updated the track attribute
        /// </summary>
        [JsonProperty("u")]
        public string User { get; set; }

        /// <summary>
        /// Computer Id of the device from which the track was updated
        /// </summary>
        [JsonProperty("c")]
        public string ComputerId { get; set; }

        /// <summary>
        /// Name of the track
        /// </summary>
        [JsonProperty("n")]
        public string Name { get; set; }

        /// <summary>
        /// Venue where the track is located
        /// </summary>
        [JsonProperty("v")]
        public string Venue { get; set; }

        /// <summary>
        /// Defines the length of the track
        /// </summary>
        [JsonProperty("l")]
        public double? Length { get; set; }

        /// <summary>
        /// The unit of the Length property
        /// </summary>
        [JsonProperty("um")]
        [JsonConverter(typeof(StringEnumConverter))]
        public TrackLengthUnit LengthUnit { get; set; }

        /// <summary>
        /// Seconds after a photocell beim broken is ignored again to prevent flooding of photocell events
        /// </summary>
        [JsonProperty("ps")]
        public int? PhotoSep { get; set; }

        /// <summary>
        /// If a photocell beam broken has not been detected after this amount of seconds, laptimes are based on vehicle speed instead of total duration since beam broken. 
        /// Set to 0 if laptimes should always be based on vehicle speed.
        /// </summary>
        [JsonProperty("pto")]
        public int? PhotoTimeOut { get; set; }

        /// <summary>
        /// Reference to a track map/layout
        /// </summary>
        [JsonProperty("tmid")]
        public string TrackMapId { get; set; }
    }
}
