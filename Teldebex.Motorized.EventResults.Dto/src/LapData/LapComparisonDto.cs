/*
 * Compares one lap against the field: position, the leader's lap, and three differences held as
 * LapDifferenceDto values.
 */
using Teldebex.Motorized.EventResults.Dto.Models.Common;
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.LapData
{
    public class LapComparisonDto
    {
        /// <summary>
        /// Nullable so a lap with no known position is written as null, whereas LeaderLap falls
        /// back to 0 when unset.
        /// </summary>
        [JsonProperty(PropertyName = "position")]
        public int? Position { get; set; }

        [JsonProperty(PropertyName = "leaderLap")]
        public int LeaderLap { get; set; }

        [JsonProperty(PropertyName = "diff")]
        public LapDifferenceDto Difference { get; set; }

        [JsonProperty(PropertyName = "gapAhead")]
        public LapDifferenceDto GapAhead { get; set; }

        [JsonProperty(PropertyName = "gapBehind")]
        public LapDifferenceDto GapBehind { get; set; }
    }
}
