/*
 * Describes one competitor's place within a lap chart row, with leader-lap and pit flags and a
 * list of status flags.
 */
using System.Collections.Generic;
using Teldebex.Motorized.EventResults.Dto.Models.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Teldebex.Motorized.EventResults.Dto.Models.LapChart
{
    public class PositionRowDto
    {
        [JsonProperty(PropertyName = "position")]
        public int Position { get; set; }

        [JsonProperty(PropertyName = "startNumber")]
        public string StartNumber { get; set; }

        [JsonProperty(PropertyName = "inLeaderLap")]
        public bool InLeaderLap { get; set; }

        [JsonProperty(PropertyName = "inPit")]
        public bool InPit { get; set; }

        /// <summary>
        /// StringEnumConverter applies to each list item, so flags are written by enum name, while
        /// null items stay null in the JSON array.
        /// </summary>
        [JsonProperty(PropertyName = "status", ItemConverterType = typeof(StringEnumConverter))]
        public List<FlagsDto?> Status { get; set; }
    }
}
