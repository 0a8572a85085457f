/*
 * Describes an organizing body: identity, name, logo and web address as strings, city, and a
 * CountryDto like the one LocationDto uses.
 */
using Teldebex.Motorized.EventResults.Dto.Models.Common;
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.Organization
{
    public class OrganizationDto
    {
        [JsonProperty(PropertyName = "id")]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// Logo and Url are plain strings; nothing here checks their format.
        /// </summary>
        [JsonProperty(PropertyName = "logo")]
        public string Logo { get; set; }

        [JsonProperty(PropertyName = "url")]
        public string Url { get; set; }

        [JsonProperty(PropertyName = "city")]
        public string City { get; set; }

        [JsonProperty(PropertyName = "country")]
        public CountryDto Country { get; set; }
    }
}
