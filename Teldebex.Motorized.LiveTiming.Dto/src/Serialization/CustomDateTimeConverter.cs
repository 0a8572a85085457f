using System;
using Teldebex.Motorized.LiveTiming.Dto.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Globalization;

namespace Teldebex.Motorized.LiveTiming.Dto.Models.Serialization
{
    /// <summary>
    /// Trying to override the JSON.net DatetTimeConvert, but it's a total mess. Results in different date serializatios by CultureInfo, even if the CultureInfo is forced in the code ?!
    /// </summary>
    public class CustomDateTimeConverter : DateTimeConverterBase
    {        
        public const string Format = "dd-MM-yyyy HH:mm:ss.fff";

        /// <summary>
        /// Writes the time in UTC, day-first using the invariant culture, e.g. "31-12-2020 23:59:59.123",
        /// so output does not depend on the machine culture or time zone.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue(((DateTime)value).ToUniversalTime().ToString(Format, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Reads the same day-first format as the writer; any other layout is rejected.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.Value == null) return null;

            // Unparseable input throws a FormatException. The text is UTC, and AssumeUniversal
            // converts it to local time.
            return DateTime.ParseExact(reader.Value.ToString(), Format, CultureInfo.InvariantCulture,  DateTimeStyles.AssumeUniversal);
        }
    }
}
