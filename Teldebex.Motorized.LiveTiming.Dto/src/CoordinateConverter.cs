/*
 * Serializes a Coordinate as a two-element JSON array instead of an object. The class-level
 * JsonConverter attribute makes Newtonsoft route every read and write of a Coordinate through
 * CoordinateConverter.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace Teldebex.Motorized.LiveTiming.Dto.Models
{
    /// <summary>
    /// Newtonsoft json doesn't understand our array format...
    /// This converter will allow to to deserialize as a dto
    /// </summary>
    [JsonConverter(typeof(CoordinateConverter))]
    public class Coordinate
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    class CoordinateConverter : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            JArray coordinates = new JArray();
            var c = value as Coordinate;
            // Latitude goes first and longitude second; ReadJson reads the elements in the same
            // order, so the two must change together.
            coordinates.Add(c.Latitude);
            coordinates.Add(c.Longitude);
            coordinates.WriteTo(writer);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue,
                                        JsonSerializer serializer)
        {
            var coordinates = JArray.Load(reader);
            // For [51.5, -0.12] this yields Latitude 51.5 and Longitude -0.12; an array with fewer
            // than two elements throws on the index.
            return new Coordinate { Latitude = coordinates[0].Value<double>(), Longitude = coordinates[1].Value<double>() };
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(Coordinate);
        }
    }
}
