/*
 * Groups best-lap entries for JSON: a single entry for the whole field plus a collection of
 * class-level entries.
 */
using System.Collections.ObjectModel;
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.Classification
{
    public class BestLapsDto
    {
        [JsonProperty(PropertyName = "field")]
        public BestLapInfoDto Field { get; set; }

        [JsonProperty(PropertyName = "classes")]
        public Collection<BestLapInfoDto> Classes { get; set; }
    }
}
