/*
 * Describes one session of an event: name, comment, type, start time, group name, merge flag,
 * participant count and its announcements.
 */
using System;
using Teldebex.Motorized.EventResults.Dto.Models.Announcements;
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.Session
{
    public class SessionDto
    {
        [JsonProperty(PropertyName = "id")]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "comment")]
        public string Comment { get; set; }

        /// <summary>
        /// A plain number referring to the event; no EventDto object is attached.
        /// </summary>
        [JsonProperty(PropertyName = "eventId")]
        public int EventId { get; set; }

        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }

        /// <summary>
        /// No converter here, so StartTime uses the serializer's default date handling, unlike the
        /// converted dates in EventDto and SessionGroupDto.
        /// </summary>
        [JsonProperty(PropertyName = "startTime")]
        public DateTime StartTime { get; set; }

        [JsonProperty(PropertyName = "groupName")]
        public string GroupName { get; set; }

        [JsonProperty(PropertyName = "isMerge")]
        public bool IsMerge { get; set; }

        [JsonProperty(PropertyName = "participated")]
        public int Participated { get; set; }

        [JsonProperty(PropertyName = "announcements")]
        public RunAnnouncementsDto Announcements { get; set; }
    }
}
