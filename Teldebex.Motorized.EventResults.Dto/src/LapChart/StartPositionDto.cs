/*
 * Pairs a name with a start number for one start grid entry; the start number is text, not an
 * integer.
 */
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.LapChart
{
    public class StartPositionDto
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "startNumber")]
        public string StartNumber { get; set; }
    }
}
