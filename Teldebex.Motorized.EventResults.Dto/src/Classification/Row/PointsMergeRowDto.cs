/*
 * Merged row for points classifications, adding a points total and a list of points per run to the
 * common row fields.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Teldebex.Motorized.EventResults.Dto.Models.Classification.Row
{
    /// <summary>
    /// API JSON Row object
    /// </summary>
    public class PointsMergeRowDto : MergeRowDto
    {
        #region Properties

        [JsonProperty(PropertyName = "totalPoints")]
        public decimal? TotalPoints { get; set; }

        /// <summary>
        /// Entries are nullable, so a slot can hold null instead of 0.
        /// </summary>
        [JsonProperty(PropertyName = "pointsPerRun")]
        public List<decimal?> PointsPerRun { get; set; }

        #endregion Properties
    }
}
