/*
 * Abstract row for timing in a single session. It adds the best lap time, best lap number, best
 * speed, lap count and the two differences on top of the common fields.
 */
using Teldebex.Motorized.EventResults.Dto.Models.Common.Converters;
using Newtonsoft.Json;
using System;

namespace Teldebex.Motorized.EventResults.Dto.Models.Classification.Row
{
    /// <summary>
    /// API JSON Row object
    /// </summary>
    public abstract class SessionRowDto : RunRowDto, ISessionRowDto
    {
        #region Properties

        [JsonProperty(PropertyName = "bestTime")]
        [JsonConverter(typeof(JsonTimeSpanConverter))]
        public TimeSpan? BestTime { get; set; }

        /// <summary>
        /// These are plain ints, so a missing "bestLap" or "numberOfLaps" reads as 0, while
        /// bestTime and bestSpeed stay null.
        /// </summary>
        [JsonProperty(PropertyName = "bestLap")]
        public int BestLap { get; set; }

        [JsonProperty(PropertyName = "bestSpeed")]
        public decimal? BestSpeed { get; set; }

        [JsonProperty(PropertyName = "numberOfLaps")]
        public int NumberOfLaps { get; set; }

        [JsonProperty(PropertyName = "diffClass")]
        public DifferenceDto DiffClass { get; set; }

        [JsonProperty(PropertyName = "difference")]
        public DifferenceDto Difference { get; set; }

        #endregion Properties
    }
}
