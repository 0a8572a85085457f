/*
 * Live-timing notification for one user about an event and session. It carries transponders and
 * racer names as lists, and ids as strings, all under short JSON keys.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.InApp
{
    public class LiveTimingNotifications
    {
        public LiveTimingNotifications()
        {
            // Both lists start empty instead of null, so callers can add entries without a null
            // check. A JSON null for tx or rn still overwrites them.
            Transponders = new List<string>();
            RacerNames = new List<string>();
        }
        [JsonProperty("type")]
        public NotifyEnums.NotifyType Type { get; set; }

        [JsonProperty("ename")]
        public string EventName { get; set; }

        [JsonProperty("u")]
        public string UserId { get; set; }

        [JsonProperty("eid")]
        public string EventId { get; set; }

        [JsonProperty("sname")]
        public string SessionName { get; set; }

        [JsonProperty("sid")]
        public string SessionId { get; set; }

        [JsonProperty("tx")]
        public List<string> Transponders { get; set; }

        [JsonProperty("rn")]
        public List<string> RacerNames { get; set; }
    }
}	
