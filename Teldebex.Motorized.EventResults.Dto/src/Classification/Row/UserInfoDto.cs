/*
 * User details attached to a row: an id, the transponder category and the chip.
 */
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.Classification.Row
{
    /// <summary>
    /// API JSON UserInfo object
    /// </summary>
    public class UserInfoDto
    {
        #region Properties

        [JsonProperty(PropertyName = "mstUserId")]
        public string MstUserId { get; set; }

        /// <summary>
        /// There is no StringEnumConverter here, so with default settings the category is written
        /// as its number, for example X2 as 200.
        /// </summary>
        [JsonProperty(PropertyName = "productCategory")]
        public ProductCategoryDto ProductCategory { get; set; }

        [JsonProperty(PropertyName = "chip")]
        public ChipDto Chip { get; set; }

        #endregion Properties
    }
}
