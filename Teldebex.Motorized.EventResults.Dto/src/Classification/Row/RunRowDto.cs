/*
 * Abstract base that maps the common row fields to camelCase JSON names; MergeRowDto and
 * SessionRowDto extend it.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Teldebex.Motorized.EventResults.Dto.Models.Classification.Row
{
    /// <summary>
    /// API JSON Row object
    /// </summary>
    public abstract class RunRowDto : IRunRowDto
    {
        #region Properties

        /// <summary>
        /// This is a non-nullable int, so a missing "position" deserializes as 0, and so does a
        /// missing "positionInClass".
        /// </summary>
        [JsonProperty(PropertyName = "position")]
        public int Position { get; set; }

        [JsonProperty(PropertyName = "startNumber")]
        public string StartNumber { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "resultClass")]
        public string ResultClass { get; set; }

        [JsonProperty(PropertyName = "positionInClass")]
        public int PositionInClass { get; set; }

        [JsonProperty(PropertyName = "additionalFields")]
        public List<string> AdditionalFields { get; set; }

        [JsonProperty(PropertyName = "isQualified")]
        public bool IsQualified { get; set; }

        /// <summary>
        /// StringEnumConverter writes the member name, for example "DQ" rather than 4, and reads
        /// such names back.
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ClassificationStatusDto Status { get; set; }

        /// <summary>
        /// UserInfoDto groups the user id, the transponder category and the chip; it stays null
        /// when the payload has no "user".
        /// </summary>
        [JsonProperty(PropertyName = "user")]
        public UserInfoDto User { get; set; }

        #endregion Properties
    }
}
