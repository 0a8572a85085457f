/*
 * Describes one event as it travels in JSON: identity, sport, dates, upload software, location,
 * organizing body and a grouping of its sessions. It links LocationDto, OrganizationDto and
 * SessionGroupingDto into one document.
 */
using System;
using Teldebex.Motorized.EventResults.Dto.Models.Common.Converters;
using Teldebex.Motorized.EventResults.Dto.Models.Organization;
using Teldebex.Motorized.EventResults.Dto.Models.Session;
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.Event
{
    public class EventDto
    {
        [JsonProperty(PropertyName = "id")]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "sport")]
        public string Sport { get; set; }

        /// <summary>
        /// StartDate goes through JsonDateConverter, so its JSON form comes from that converter
        /// rather than the serializer's default date handling.
        /// </summary>
        [JsonProperty(PropertyName = "startDate")]
        [JsonConverter(typeof(JsonDateConverter))]
        public DateTime StartDate { get; set; } 

        /// <summary>
        /// UpdatedAt has no converter and, as a DateTimeOffset, keeps its UTC offset through the
        /// default date handling.
        /// </summary>
        [JsonProperty(PropertyName = "updatedAt")]
        public DateTimeOffset UpdatedAt { get; set; }

        [JsonProperty(PropertyName = "uploadSoftware")]
        public UploadSoftwareDto UploadSoftware { get; set; }

        [JsonProperty(PropertyName = "hasChamp")]
        public bool HasChampionship { get; set; }

        [JsonProperty(PropertyName = "location")]
        public LocationDto Location { get; set; }

        [JsonProperty(PropertyName = "organization")]
        public OrganizationDto Organization { get; set; }

        [JsonProperty(PropertyName = "sessions")]
        public SessionGroupingDto Sessions { get; set; }

    }
}
