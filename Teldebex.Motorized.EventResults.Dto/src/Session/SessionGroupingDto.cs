/*
 * Top level of an event's sessions: sessions outside any group plus a list of groups, each of
 * which may nest more groups.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.Session
{
    public class SessionGroupingDto : ISessionGroupingDto
    {
        [JsonProperty(PropertyName = "sessions")]
        public List<SessionDto> Sessions { get; set; }

        [JsonProperty(PropertyName = "groups")]
        public List<SessionGroupDto> Groups { get; set; }
    }
}
