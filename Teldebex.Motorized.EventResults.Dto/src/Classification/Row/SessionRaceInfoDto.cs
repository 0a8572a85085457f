using Teldebex.Motorized.EventResults.Dto.Models.Common.Converters;
using Newtonsoft.Json;
using System;

namespace Teldebex.Motorized.EventResults.Dto.Models.Classification.Row
{
    /// <summary>
    /// API JSON Session Race Info object
    /// </summary>
    public class SessionRaceInfoDto
    {
        #region Properties

        /// <summary>
        /// ex: "100"
        /// </summary>
        [JsonProperty(PropertyName = "numberOfLaps")]
        public int NumberOfLaps { get; set; }

        /// <summary>
        /// ex: "00:00:05.244"
        /// </summary>
        [JsonProperty(PropertyName = "totalTime")]
        [JsonConverter(typeof(JsonTimeSpanConverter))]
        public TimeSpan? TotalTime { get; set; }

        #endregion Properties
    }
}
