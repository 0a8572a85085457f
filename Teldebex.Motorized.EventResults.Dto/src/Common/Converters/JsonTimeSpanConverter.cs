/*
 * Json.NET converter for a single time span. It writes the string from ToTeldebexString and reads
 * it back with TimeSpanParser, so "1:23.456" round-trips to 83.456 seconds.
 */
using System;
using Teldebex.Motorized.EventResults.Dto.Models.Common.Extensions;
using Teldebex.Motorized.EventResults.Dto.Models.Common.Utils;
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.Common.Converters
{
    public class JsonTimeSpanConverter : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {

            // Both boxed TimeSpan and TimeSpan? cast to TimeSpan?, and a null value becomes a null
            // string, written as JSON null.
            var str = ((TimeSpan?) value).ToTeldebexString();
            
            serializer.Serialize(writer, str);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A JSON null gives null without parsing; an empty string also yields null through the
            // parser.
            return reader.TokenType == JsonToken.Null
                ? null
                : TimeSpanParser.Deserialize(serializer.Deserialize<string>(reader));
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(TimeSpan) || objectType == typeof(TimeSpan?);
        }
    }
}
