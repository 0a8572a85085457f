/*
 * Json.NET converter for lists of time spans. On write, each element becomes a string from
 * ToTeldebexString. On read, each string goes through TimeSpanParser.Deserialize, so the list
 * travels as a JSON array of strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Teldebex.Motorized.EventResults.Dto.Models.Common.Extensions;
using Teldebex.Motorized.EventResults.Dto.Models.Common.Utils;
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.Common.Converters
{
    public class JsonListTimeSpanConverter : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // The value is cast to IList<TimeSpan?>, and a null element becomes a null string,
            // which is written as JSON null.
            var arrayToSerialize = ((IList<TimeSpan?>)value).Select(x => x.ToTeldebexString()).ToList();
            
            serializer.Serialize(writer, arrayToSerialize);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A JSON null gives a null list. Otherwise every string is parsed, with null or empty
            // strings giving null elements, and the result is a List<TimeSpan?>.
            return reader.TokenType == JsonToken.Null 
                ? null 
                : serializer.Deserialize<IList<string>>(reader).Select(TimeSpanParser.Deserialize).ToList();
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(IList<TimeSpan>) || objectType == typeof(IList<TimeSpan?>);
        }
    }
}
