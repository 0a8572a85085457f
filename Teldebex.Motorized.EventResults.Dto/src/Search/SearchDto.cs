/*
 * Describes one search entry: an event id, an account id as text, the entry type, sport, title,
 * description, country code and date, all under short JSON keys.
 */
using System;
using Teldebex.Motorized.EventResults.Dto.Models.Common.Converters;
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.Search
{
    public class SearchDto
    {
        [JsonProperty(PropertyName = "eid")]
        public int EventId { get; set; }

        [JsonProperty(PropertyName = "aid")]
        public string AccountId { get; set; }

        /// <summary>
        /// SearchType and Sport carry no converter, so they follow the serializer's enum settings,
        /// numeric by default.
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        public Enums.Enums.SearchType SearchType { get; set; }

        [JsonProperty(PropertyName = "sport")]
        public Enums.Enums.Sport Sport { get; set; }

        [JsonProperty(PropertyName = "title")]
        public string Title { get; set; }

        [JsonProperty(PropertyName = "desc")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "cc")]
        public string CountryCode { get; set; }    

        /// <summary>
        /// Date goes through JsonDateConverter, as EventDto.StartDate does.
        /// </summary>
        [JsonProperty(PropertyName = "date")]
        [JsonConverter(typeof(JsonDateConverter))]
        public DateTime Date { get; set; }
    }
}
