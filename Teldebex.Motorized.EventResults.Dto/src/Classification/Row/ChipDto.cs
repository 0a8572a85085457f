/*
 * JSON shape of a chip, carried inside UserInfoDto, whose code is serialized under the key "code".
 */
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.Classification.Row
{
    /// <summary>
    /// API JSON Chip object
    /// </summary>
    public class ChipDto
    {
        #region Properties

        [JsonProperty(PropertyName = "code")]
        public string Code { get; set; }

        #endregion Properties
    }
}
