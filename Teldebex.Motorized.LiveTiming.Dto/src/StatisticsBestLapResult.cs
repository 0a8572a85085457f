/*
 * Holds one competitor's best lap, with its lap number, time and average speed. Only CompetitorId
 * carries [Required] for DataAnnotations validation. AverageSpeed and LapNumber are non-nullable
 * and read as 0 when absent.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Teldebex.Motorized.LiveTiming.Dto.Models
{
    public class StatisticsBestLapResult
    {
        [JsonProperty("cid")]
        [Required]
        public string CompetitorId { get; set; }
        [JsonProperty("no")]
        public string CompetitorNumber { get; set; }
        [JsonProperty("nam")]
        public string CompetitorFullName { get; set; }
        [JsonProperty("avgSpd")]
        public double AverageSpeed { get; set; }
        [JsonProperty("lsTm")]
        public string LapTime { get; set; }
        [JsonProperty("l")]
        public uint LapNumber { get; set; }
    }
}
