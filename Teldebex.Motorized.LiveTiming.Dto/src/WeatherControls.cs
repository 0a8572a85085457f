using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Teldebex.Motorized.LiveTiming.Dto.Models.Serialization;

namespace Teldebex.Motorized.LiveTiming.Dto.Models
{
    // Shorthand for the weather forecast
    public class WeatherEnums
    {        
        /// <summary>
        /// Symbol codes start at 1, so a default of 0 matches no member and can be told apart from
        /// Sunny.
        /// </summary>
        public enum WeatherType
        {
            Sunny = 1, // Sun only
            HalfCloudy = 2, // Sun behind clouds
            Cloudy = 3, // Clouds
            Rainy = 4, // Clouds + Vertical rain
            Thunderstorms = 5, // Clouds + Slanted rain
            Snow = 6, // Clouds + Snow
            Hail = 7, // Large rain dots
            Mist = 8, // X-Cloud with three lines below (like the mist from the Kawasaki)
            Windy = 9,
            ClearDay = 10, // Sunny with a clear blue sky (sun appears in full color)
        }
    }

    /// <summary>
    /// Single weather reading, used both for current conditions and for each forecast entry.
    /// </summary>
    public class Weather
    {
        /// <summary>
        /// Timestamp defaults to local time; the converter writes it without any offset, so readers
        /// cannot tell local from UTC.
        /// </summary>
        public Weather()
        {
            Timestamp = DateTime.Now;
        }

        /// <summary>
        /// Temperature is a plain number; the unit is not carried in the JSON.
        /// </summary>
        [JsonProperty("t")]
        public double Temperature { get; set; }

        /// <summary>
        /// Parse with CultureInfo.InvariantCulture
        /// </summary>
        [JsonProperty("ts")]
        [JsonConverter(typeof(CustomDateTimeConverter))]
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Intensity and probability are sent as raw doubles with no scaling applied here.
        /// </summary>
        [JsonProperty("pi")]
        public double PrecipitationIntensity { get; set; }

        [JsonProperty("pp")]
        public double PrecipitationProbability { get; set; }

        /// <summary>
        /// Freetext for the weather forecast, e.g a 7 word description instead of the symbol
        /// </summary>
        [JsonProperty("tx")]
        public string Text { get; set; }

        /// <summary>
        /// Symbol to show, additional to the probability, intensity and temperature
        /// </summary>
        [JsonProperty("ty")]
        public WeatherEnums.WeatherType Type { get; set; }
    }

    /// <summary>
    /// Weather for one session: the current reading plus a list of upcoming ones.
    /// </summary>
    public class WeatherForecast
    {

        /// <summary>
        /// There is no parameterless constructor, so Json.NET binds the eventId and sessionId
        /// parameters by name when deserializing.
        /// </summary>
        public WeatherForecast(string eventId, string sessionId)
        {
            EventId = eventId;
            SessionId = sessionId;
        }


        /// <summary>
        /// Event id
        /// </summary>
        [JsonProperty("eId")]
        public string EventId { get; set; }

        /// <summary>
        /// Session Id
        /// </summary>
        [JsonProperty("sId")]
        public string SessionId { get; set; }


        /// <summary>
        /// Current weather
        /// </summary>
        [JsonProperty("n")]
        public Weather Now { get; set; }

        /// <summary>
        /// Forecasts for the next hour(s)
        /// </summary>
        [JsonProperty("f")]
        public IList<Weather> Forecasts { get; set; }
    }

}
