/*
 * Reads an OrbitsViewType from JSON by name and turns any value it cannot parse into
 * OrbitsViewType.Unknown instead of failing; writing is inherited from StringEnumConverter.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;


namespace Teldebex.Motorized.LiveTiming.Dto.Models
{

    /// <summary>
    /// Json converters for "Orbits" view types
    /// </summary>
    public class OrbitsViewTypeConverter : StringEnumConverter
    {
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            try
            {
                OrbitsViewType viewType = OrbitsViewType.Unknown;
                // A JSON null casts to null and fails TryParse, giving Unknown; a non-string token
                // makes the cast throw, and the catch below also returns Unknown.
                if (Enum.TryParse((string)reader.Value, out viewType))
                {
                    return viewType;
                }
                else
                {
                    return OrbitsViewType.Unknown;
                }
            }
            catch (Exception)
            {
            }

            // Return unknown as default.
            return OrbitsViewType.Unknown;
        }
    }



}
