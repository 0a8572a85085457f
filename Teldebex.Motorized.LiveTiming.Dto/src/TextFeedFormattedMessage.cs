using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace Teldebex.Motorized.LiveTiming.Dto.Models
{
    /// <summary>
    /// One formatted live feed line plus its type, so clients can pick a sound or style per message
    /// kind.
    /// </summary>
    public class TextFeedFormattedMessage
    {
        /// <summary>
        /// Type of the message, use this to trigger sounds, etc. in your client if logic is different depending on the type.
        /// </summary>
        [Required]
        [JsonProperty("t")]
        public LiveFeedMessageType Type { get; set; }

        /// <summary>
        /// Formatted message with markup for participan names and additional icons based on their last lap or result ranking position.
        /// </summary>
        [Required]
        [JsonProperty("m")]
        public string FormattedMessage { get; set; }
    }
}
