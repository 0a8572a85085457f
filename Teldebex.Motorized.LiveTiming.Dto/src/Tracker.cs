/*
 * GPS tracking models: Tracker holds a list of GPSPoint, created empty. SessionTracker ties an
 * event and a session to a MacAddress sent under the key "mid".
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Teldebex.Motorized.LiveTiming.Dto.Models
{
    public class Tracker
    {
        public Tracker()
        {
            GpsPoints = new List<GPSPoint>();
        }
        [JsonProperty("t")]
        public List<GPSPoint> GpsPoints { get; set; }
    }
    public class SessionTracker
    {
        [JsonProperty("eid")]
        public string EventId { get; set; }
        [JsonProperty("sid")]
        public string SessionId { get; set; }
        [JsonProperty("mid")]
        public string MacAddress { get; set; }
    }
    public class GPSPoint
    {

        /// <summary>
        /// Sets Frequency to 1000 so that a point deserialized without an "f" key keeps 1000 rather
        /// than 0.
        /// </summary>
        public GPSPoint()
        {
            Frequency = 1000;
        }
        [JsonProperty("tx")]
        public string Transponder { get; set; }
        /// <summary>
        /// Timestamp is kept as a string, so it is not parsed into a date here.
        /// </summary>
        [JsonProperty("ts")]
        public string Timestamp { get; set; }
        [JsonProperty("lon")]
        public double Longitude { get; set; }
        [JsonProperty("lat")]
        public double Latitude { get; set; }
        [JsonProperty("f")]
        public int Frequency { get; set; }
    }
}
