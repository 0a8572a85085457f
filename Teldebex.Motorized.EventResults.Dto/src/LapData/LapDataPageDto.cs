/*
 * Pairs one lap summary with a list of laps, using the LapDto of this LapData namespace rather
 * than the one in LapTimes.
 */
using System.Collections.Generic;
using Teldebex.Motorized.EventResults.Dto.Models.Common.Converters;
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.LapData
{
    public class LapDataPageDto
    {
        [JsonProperty(PropertyName = "lapDataInfo")]
        public LapDataInfoDto LapDataInfo { get; set; }

        [JsonProperty(PropertyName = "laps")]
        public List<LapDto> Laps { get; set; }
    }
}
