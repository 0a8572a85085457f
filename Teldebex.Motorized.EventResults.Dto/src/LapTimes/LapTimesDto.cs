/*
 * Groups a list of laps with a session id and a position, using the LapDto of the LapTimes
 * namespace.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.LapTimes
{
    public class LapTimesDto
    {
        [JsonProperty(PropertyName = "sessionId")]
        public int SessionId { get; set; }

        [JsonProperty(PropertyName = "position")]
        public int Position { get; set; }

        [JsonProperty(PropertyName = "laps")]
        public List<LapDto> Laps { get; set; }
    }
}
