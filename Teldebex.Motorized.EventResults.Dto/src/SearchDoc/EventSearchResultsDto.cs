/*
 * Wraps matching events under the key results, reusing EventDto as the element type.
 */
using System.Collections.Generic;
using Teldebex.Motorized.EventResults.Dto.Models.Event;
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.SearchDoc
{
    public class EventSearchResultsDto
    {
        [JsonProperty(PropertyName = "results")]
        public List<EventDto> Results { get; set; }
    }
}
