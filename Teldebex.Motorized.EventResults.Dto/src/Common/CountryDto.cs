/*
 * Country record for JSON with a numeric id, a display name and an alpha2 code.
 */
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.Common
{
    public class CountryDto
    {        
        [JsonProperty(PropertyName = "id")]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "alpha2")]
        public string Alpha2 { get; set; }
    }
}
