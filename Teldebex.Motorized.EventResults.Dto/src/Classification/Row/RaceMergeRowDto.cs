/*
 * Merged race row: the common row fields plus a total of laps and time, the two differences, and
 * one SessionRaceInfoDto per entry in Sessions.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Teldebex.Motorized.EventResults.Dto.Models.Classification.Row
{
    /// <summary>
    /// API JSON Row object
    /// </summary>
    public class RaceMergeRowDto : MergeRowDto
    {
        #region Properties

        [JsonProperty(PropertyName = "total")]
        public SessionRaceInfoDto Total { get; set; }

        [JsonProperty(PropertyName = "diffClass")]
        public DifferenceDto DiffClass { get; set; }

        [JsonProperty(PropertyName = "difference")]
        public DifferenceDto Difference { get; set; }

        /// <summary>
        /// Each entry has its own lap count and nullable total time, in the same shape as Total.
        /// </summary>
        [JsonProperty(PropertyName = "sessions")]
        public List<SessionRaceInfoDto> Sessions { get; set; }

        #endregion Properties
    }
}
