/*
 * Holds one competitor's spell in the lead, from lap LapNumberLeadStart to lap LapNumberLeadEnd.
 * CompetitorId alone is [Required] for DataAnnotations validation, and both lap numbers read as 0
 * when absent.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Teldebex.Motorized.LiveTiming.Dto.Models
{
    public class StatisticsLeaderResult
    {
        [JsonProperty("cid")]
        [Required]
        public string CompetitorId { get; set; }
        [JsonProperty("no")]
        public string CompetitorNumber { get; set; }
        [JsonProperty("nam")]
        public string CompetitorFullName { get; set; }
        [JsonProperty("lls")]
        public uint LapNumberLeadStart { get; set; }
        [JsonProperty("lle")]
        public uint LapNumberLeadEnd{ get; set; }
    }
}
