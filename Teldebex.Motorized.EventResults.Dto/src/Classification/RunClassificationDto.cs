/*
 * Root of the generic classification hierarchy. Each subclass fixes Type through a get-only
 * override, so Type has no setter for JSON input to fill. Rows and class names are ordinary
 * settable properties.
 */
using System.Collections.Generic;
using Teldebex.Motorized.EventResults.Dto.Models.Classification.Row;
using Teldebex.Motorized.EventResults.Dto.Models.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Teldebex.Motorized.EventResults.Dto.Models.Classification
{
    public abstract class RunClassificationDto<T> : IRunClassificationDto<T>
        where T : IRunRowDto
    {
        /// <summary>
        /// StringEnumConverter makes the type appear in JSON as the enum member name, not as its
        /// number.
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        [JsonConverter(typeof(StringEnumConverter))]
        public abstract ClassificationTypeDto Type { get; }

        [JsonProperty(PropertyName = "rows")]
        public IEnumerable<T> Rows { get; set; }

        [JsonProperty(PropertyName = "classes")]
        public List<string> Classes { get; set; }
    }
}
