/*
 * Describes a venue: identity, name, track length with its unit and display label, country, and
 * geographic coordinates.
 */
using Teldebex.Motorized.EventResults.Dto.Models.Common;
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.Event
{
    public class LocationDto
    {
        [JsonProperty(PropertyName = "id")]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// Length is a bare number whose meaning depends on LengthUnit; LengthLabel is a separate
        /// string not derived from either here.
        /// </summary>
        [JsonProperty(PropertyName = "length")]
        public double Length { get; set; }

        [JsonProperty(PropertyName = "lengthUnit")]
        public string LengthUnit { get; set; }

        [JsonProperty(PropertyName = "lengthLabel")]
        public string LengthLabel { get; set; }

        [JsonProperty(PropertyName = "country")]
        public CountryDto Country { get; set; }

        /// <summary>
        /// The C# names are spelled out while the JSON keys stay short as lon and lat; both default
        /// to 0 when unset.
        /// </summary>
        [JsonProperty(PropertyName = "lon")]
        public double Longitude { get; set; }

        [JsonProperty(PropertyName = "lat")]
        public double Latitude { get; set; }
    }
}
