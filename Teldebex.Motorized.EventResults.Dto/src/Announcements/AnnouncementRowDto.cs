/*
 * Holds one announcement entry, a timestamp with its text, mapped to the JSON keys timestamp and
 * text.
 */
using System;
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.Announcements
{
    public class AnnouncementRowDto
    {
        [JsonProperty(PropertyName = "timestamp")]
        public DateTime Timestamp { get; set; }

        [JsonProperty(PropertyName = "text")]
        public string Text { get; set; }
    }
}
