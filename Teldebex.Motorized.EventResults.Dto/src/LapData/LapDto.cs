/*
 * Describes one lap in detail: number, time of day, lap time and its differences, speed, section
 * times, pit and status flags, and a comparison with the field. Most measurements are nullable so
 * a lap with gaps in its data can still be sent; the LapTimes class of the same name uses
 * different keys and non-nullable speed and pit fields.
 */
using System;
using System.Collections.Generic;
using Teldebex.Motorized.EventResults.Dto.Models.Common;
using Teldebex.Motorized.EventResults.Dto.Models.Common.Converters;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Teldebex.Motorized.EventResults.Dto.Models.LapData
{
    public class LapDto
    {
        [JsonProperty(PropertyName = "lapNr")]
        public int LapNr { get; set; }

        [JsonProperty(PropertyName = "timeOfDay")]
        public DateTime TimeOfDay { get; set; }

        /// <summary>
        /// The three TimeSpan? values share JsonTimeSpanConverter, which sets their text form.
        /// </summary>
        [JsonProperty(PropertyName = "lapTime")]
        [JsonConverter(typeof(JsonTimeSpanConverter))]
        public TimeSpan? LapTime { get; set; }

        [JsonProperty(PropertyName = "diffWithLastLap")]
        [JsonConverter(typeof(JsonTimeSpanConverter))]
        public TimeSpan? DifferenceWithLastLap { get; set; }

        [JsonProperty(PropertyName = "diffWithBestLap")]
        [JsonConverter(typeof(JsonTimeSpanConverter))]
        public TimeSpan? DifferenceWithBestLap { get; set; }

        [JsonProperty(PropertyName = "speed")]
        public double? Speed { get; set; }

        /// <summary>
        /// Items are untyped, so reading JSON yields Json.NET's own values rather than one fixed
        /// type.
        /// </summary>
        [JsonProperty(PropertyName = "sectionTimes")]
        public List<object> SectionTimes { get; set; }

        [JsonProperty(PropertyName = "inPit")]
        public bool? InPit { get; set; }

        [JsonProperty(PropertyName = "status", ItemConverterType = typeof(StringEnumConverter))]
        public List<FlagsDto?> Status { get; set; }

        [JsonProperty(PropertyName = "fieldComparison")]
        public LapComparisonDto FieldComparison { get; set; }
    }
}
