/*
 * Gap to another entry: a time difference written as text by JsonTimeSpanConverter, and a separate
 * nullable lap count.
 */
using System;
using Teldebex.Motorized.EventResults.Dto.Models.Common.Converters;
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.Common
{
    public class LapDifferenceDto
    {
        [JsonProperty(PropertyName = "time")]
        [JsonConverter(typeof(JsonTimeSpanConverter))]
        public TimeSpan? TimeDifference { get; set; }

        [JsonProperty(PropertyName = "laps")]
        public int? LapCountDifference { get; set; }
    }
}
