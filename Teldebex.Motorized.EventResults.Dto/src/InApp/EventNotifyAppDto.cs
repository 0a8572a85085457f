/*
 * Payload the app receives about one event. It carries event and live-timing ids, a transponder,
 * event and session names, one racer's id, name and email, and lists of friend ids and names, all
 * under short JSON keys.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.InApp
{
    public class EventNotifyAppDto
    {
        /// <summary>
        /// The event id is an int here, while LiveTimingNotifications keeps its event id as a
        /// string.
        /// </summary>
        [JsonProperty(PropertyName = "eid")]
        public int EventId { get; set; }
        /// <summary>
        /// There is no StringEnumConverter on this property, so Json.NET writes the notify type as
        /// its underlying number unless serializer settings add one.
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        public NotifyEnums.NotifyType Type { get; set; }
        [JsonProperty(PropertyName = "lteid")]
        public string LiveTimingEventId { get; set; }
        [JsonProperty(PropertyName = "ltsid")]
        public string LiveTimingSessionId { get; set; }
        [JsonProperty(PropertyName = "tx")]
        public string Transponder { get; set; }
        [JsonProperty(PropertyName = "en")]
        public string EventName { get; set; }

        [JsonProperty(PropertyName = "sn")]
        public string SessionName { get; set; }

        [JsonProperty(PropertyName = "uid")]
        public string RacerId { get; set; }
        [JsonProperty(PropertyName = "rnam")]
        public string RacerName { get; set; }
        [JsonProperty(PropertyName = "remail")]
        public string RacerEmail { get; set; }
        [JsonProperty(PropertyName = "fids")]
        public List<string> FriendIds { get; set; }
        [JsonProperty(PropertyName = "fnams")]
        public List<string> FriendNames { get; set; }
    }
}
