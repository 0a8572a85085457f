/*
 * Holds one announcement as exchanged in JSON, with each property bound to a short key such as
 * "tx" for the text and "pr" for the priority.
 */
using Teldebex.Motorized.LiveTiming.Dto.Models.Serialization;
using Newtonsoft.Json;
using System;

namespace Teldebex.Motorized.LiveTiming.Dto.Models
{
    public class Announcement
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("tp")]
        public string Type { get; set; }

        [JsonProperty("tx")]
        public string Text { get; set; }

        /// <summary>
        /// Nullable, so a payload without "ts" leaves Timestamp null; reading and writing go
        /// through CustomDateTimeConverter.
        /// </summary>
        [JsonProperty("ts")]
        [JsonConverter(typeof(CustomDateTimeConverter))]
        public DateTime? Timestamp { get; set; }

        [JsonProperty("tss")]
        public string DisplayTime { get; set; }

        [JsonProperty("pr")]
        public int Priority { get; set; }


    }
}
