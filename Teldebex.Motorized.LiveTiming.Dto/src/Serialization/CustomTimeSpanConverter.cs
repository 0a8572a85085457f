/*
 * Converts TimeSpan values to and from text of the form [-]hours:minutes:seconds.milliseconds,
 * with hours counted past 24. Writing and reading must stay in step: the reader splits on '.' and
 * ':' exactly where the writer puts them.
 */
using Newtonsoft.Json;
using System;

namespace Teldebex.Motorized.LiveTiming.Dto.Models.Serialization
{
    public class CustomTimeSpanConverter : JsonConverter
    {
        /// <summary>
        /// The hours slot holds the total hours, not the hour part. For example, 1 day 2 h 3 min
        /// 4.5 s writes "26:03:04.500", and -1.5 h writes "-01:30:00.000".
        /// </summary>
        public const string Format = "{0:00}:{1:mm}:{1:ss}.{1:fff}"; 


        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            string s = string.Empty;

            TimeSpan ts = (TimeSpan) value;

            if(ts.TotalHours<0)            
                s += "-";
            

            s += string.Format(Format, Math.Floor( Math.Abs(ts.TotalHours)), ts);

            writer.WriteValue(s);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.Value == null) return null;
            string s = reader.Value.ToString();

            string[] splitString = s.Split('.');

            string[] hms = splitString[0].Split(':');
            int h = Math.Abs(int.Parse(hms[0]));
            int m = int.Parse(hms[1]);
            int ss = int.Parse(hms[2]);
            // The fraction is read as a whole number of milliseconds, so it relies on the three
            // digits the writer emits. Text without a '.' or without three ':' parts throws.
            int f = int.Parse(splitString[1]);

            TimeSpan t = new TimeSpan(0, h, m, ss, f);

            // The hours were parsed as an absolute value, so the sign is taken only from the
            // leading '-'.
            if(s.StartsWith("-"))
                t = t.Negate();

            return t;
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(TimeSpan);
        }
    }
}
