/*
 * Session row for practice and qualification results, adding the "gap" and "gapClass" differences
 * to the session fields.
 */
using Newtonsoft.Json;
namespace Teldebex.Motorized.EventResults.Dto.Models.Classification.Row
{
    /// <summary>
    /// API JSON Row object
    /// </summary>
    public class PracticeAndQualificationRowDto : SessionRowDto
    {
        #region Properties

        [JsonProperty(PropertyName = "gap")]
        public DifferenceDto Gap { get; set; }

        [JsonProperty(PropertyName = "gapClass")]
        public DifferenceDto GapClass { get; set; }

        #endregion Properties
    }
}
