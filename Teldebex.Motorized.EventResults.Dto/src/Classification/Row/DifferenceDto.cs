using Teldebex.Motorized.EventResults.Dto.Models.Common.Converters;
using Newtonsoft.Json;
using System;

namespace Teldebex.Motorized.EventResults.Dto.Models.Classification.Row
{
    /// <summary>
    /// API JSON Difference object
    /// </summary>
    public class DifferenceDto
    {
        #region Properties

        /// <summary>
        /// ex: "00:00:05.244"
        /// </summary>
        [JsonProperty(PropertyName = "timeDifference")]
        [JsonConverter(typeof(JsonTimeSpanConverter))]
        public TimeSpan? TimeDifference { get; set; }

        /// <summary>
        /// ex: "0"
        /// </summary>
        [JsonProperty(PropertyName = "lapsBehind")]
        public int LapsBehind { get; set; }

        #endregion Properties
    }
}
