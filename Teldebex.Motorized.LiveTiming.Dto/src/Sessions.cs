/*
 * Wraps Session objects under the JSON key "sessions", in a list the constructor starts empty.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Teldebex.Motorized.LiveTiming.Dto.Models
{
    public class Sessions
    {
        public Sessions()
        {
            ListSessions = new List<Session>();
        }

        [JsonProperty("sessions")]
        public List<Session> ListSessions { get; set; }
    }
}
