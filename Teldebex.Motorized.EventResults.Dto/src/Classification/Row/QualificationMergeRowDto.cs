/*
 * Merged qualification row: the common row fields plus an overall best time, the two differences,
 * and a list of best times per session.
 */
using Teldebex.Motorized.EventResults.Dto.Models.Common.Converters;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Teldebex.Motorized.EventResults.Dto.Models.Classification.Row
{
    /// <summary>
    /// API JSON Row object
    /// </summary>
    public class QualificationMergeRowDto : MergeRowDto
    {
        #region Properties

        [JsonProperty(PropertyName = "overallBestTime")]
        [JsonConverter(typeof(JsonTimeSpanConverter))]
        public TimeSpan? OverallBestTime { get; set; }

        [JsonProperty(PropertyName = "diffClass")]
        public DifferenceDto DiffClass { get; set; }

        [JsonProperty(PropertyName = "difference")]
        public DifferenceDto Difference { get; set; }

        /// <summary>
        /// JsonListTimeSpanConverter handles the whole list rather than single values, and entries
        /// are nullable, so any slot can hold null.
        /// </summary>
        [JsonProperty(PropertyName = "sessionBestTimes")]
        [JsonConverter(typeof(JsonListTimeSpanConverter))]
        public List<TimeSpan?> SessionBestTimes { get; set; }

        #endregion Properties
    }
}
