/*
 * Describes one lap in a lap-times list: leader lap, lap time and its differences, speed, section
 * times, pit flag and status flags. It shares its name with LapData.LapDto but uses longer JSON
 * keys such as differenceWithLastLap, and its speed and pit fields are not nullable, so they
 * default to 0 and false.
 */
using System;
using System.Collections.Generic;
using Teldebex.Motorized.EventResults.Dto.Models.Common;
using Teldebex.Motorized.EventResults.Dto.Models.Common.Converters;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Teldebex.Motorized.EventResults.Dto.Models.LapTimes
{
    public class LapDto
    {
        [JsonProperty(PropertyName = "leadLap")]
        public int LeadLap { get; set; }

        [JsonProperty(PropertyName = "lapTime")]
        [JsonConverter(typeof(JsonTimeSpanConverter))]
        public TimeSpan? LapTime { get; set; }

        [JsonProperty(PropertyName = "differenceWithLastLap")]
        [JsonConverter(typeof(JsonTimeSpanConverter))]
        public TimeSpan? DifferenceWithLastLap { get; set; }

        [JsonProperty(PropertyName = "differenceWithBestLap")]
        [JsonConverter(typeof(JsonTimeSpanConverter))]
        public TimeSpan? DifferenceWithBestLap { get; set; }

        [JsonProperty(PropertyName = "speed")]
        public double Speed { get; set; }

        /// <summary>
        /// Untyped items; deserialization yields Json.NET's own value types.
        /// </summary>
        [JsonProperty(PropertyName = "sectionTimes")]
        public List<object> SectionTimes { get; set; }

        [JsonProperty(PropertyName = "inPit")]
        public bool InPit { get; set; }

        /// <summary>
        /// Each flag is written by its enum name through StringEnumConverter.
        /// </summary>
        [JsonProperty(PropertyName = "status", ItemConverterType = typeof(StringEnumConverter))]
        public List<FlagsDto?> Status { get; set; }
    }
}
