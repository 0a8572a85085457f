/*
 * Race row: the session row fields plus a total time, read and written through
 * JsonTimeSpanConverter, which stays null when the payload omits it.
 */
using Teldebex.Motorized.EventResults.Dto.Models.Common.Converters;
using Newtonsoft.Json;
using System;

namespace Teldebex.Motorized.EventResults.Dto.Models.Classification.Row
{
    /// <summary>
    /// API JSON Row object
    /// </summary>
    public class RaceRowDto : SessionRowDto
    {
        #region Properties

        [JsonProperty(PropertyName = "totalTime")]
        [JsonConverter(typeof(JsonTimeSpanConverter))]
        public TimeSpan? TotalTime { get; set; }

        #endregion Properties
    }
}
