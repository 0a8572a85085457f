/*
 * Describes a named, dated group of sessions that can hold further groups, so groups form a tree
 * of any depth.
 */
using System;
using System.Collections.Generic;
using Teldebex.Motorized.EventResults.Dto.Models.Common.Converters;
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.Session
{
    public class SessionGroupDto : ISessionGroupingDto
    {
        [JsonProperty(PropertyName = "id")]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "date")]
        [JsonConverter(typeof(JsonDateConverter))]
        public DateTime Date { get; set; }

        /// <summary>
        /// The C# name Groups maps to the JSON key subGroups, while SessionGroupingDto uses groups
        /// for its top level.
        /// </summary>
        [JsonProperty(PropertyName = "subGroups")]
        public List<SessionGroupDto> Groups { get; set; }

        [JsonProperty(PropertyName = "sessions")]
        public List<SessionDto> Sessions { get; set; }
    }
}
