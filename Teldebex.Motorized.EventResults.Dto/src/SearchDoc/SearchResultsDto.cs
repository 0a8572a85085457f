/*
 * Wraps search entries under the key results, the same key EventSearchResultsDto uses but with a
 * different element type.
 */
using System.Collections.Generic;
using Teldebex.Motorized.EventResults.Dto.Models.Search;
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.SearchDoc
{
    public class SearchResultsDto
    {
        [JsonProperty(PropertyName = "results")]
        public List<SearchDto> Results { get; set; }
    }
}
