/*
 * Wraps a list of LapData lap records under the key laps.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.LapData
{
    public class LapsDto
    {
        [JsonProperty(PropertyName = "laps")]
        public List<LapDto> Laps { get; set; }
    }
}
