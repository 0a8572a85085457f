/*
 * Describes the event and run behind a trackside feed: ids, name, race type and number, start
 * date, day of year and track name.
 */
using Teldebex.Motorized.LiveTiming.Services.Models;
using Newtonsoft.Json;

namespace Teldebex.Motorized.LiveTiming.Dto.Models
{
    public class TracksideEvent
    {

        [JsonProperty("id")]
        public string EventId { get; set; }

        [JsonProperty("rid")]
        public string RunId { get; set; }

        [JsonProperty("en")]
        public string EventName { get; set; }

        [JsonProperty("rt")]
        public string RaceType { get; set; }

        [JsonProperty("rn")]
        public int RaceNumber { get; set; }

        /// <summary>
        /// StartDate stays an unparsed string and DayOfYear is a separate int, so nothing checks
        /// one against the other.
        /// </summary>
        [JsonProperty("sd")]
        public string StartDate { get; set; }

        [JsonProperty("dy")]
        public int DayOfYear { get; set; }

        [JsonProperty("tn")]
        public string TrackName { get; set; }

    }
}
