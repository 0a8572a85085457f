/*
 * Wraps a list of per-participant lap summaries under the key lapDataInfos.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.LapData
{
    public class LapDataInfosDto
    {
        [JsonProperty(PropertyName = "lapDataInfos")]
        public List<LapDataInfoDto> LapDataInfos { get; set; }
    }
}
