/*
 * Describes one competitor's positions gained, identified by id, number and full name.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Teldebex.Motorized.LiveTiming.Dto.Models
{
    public class StatisticsPosGainedResult
    {
        /// <summary>
        /// Marked required for validation that reads DataAnnotations; the other fields carry no
        /// such mark.
        /// </summary>
        [Required]
        [JsonProperty("cid")]
        public string CompetitorId { get; set; }

        [JsonProperty("no")]
        public string CompetitorNumber { get; set; }
        [JsonProperty("nam")]
        public string CompetitorFullName { get; set; }

        [JsonProperty("pg")]
        public int PosistionsGained { get; set; }
    }
}
