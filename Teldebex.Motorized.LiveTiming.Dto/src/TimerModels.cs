/*
 * Track and timer models for live timing. Tracks and Timers wrap lists that their constructors
 * create empty. Timer holds one timing account's details, its subscription window, a track-map id
 * and a ResultConfig.
 */
using Teldebex.Motorized.LiveTiming.Dto.Models.Serialization;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using static Teldebex.Motorized.EventResults.Dto.Models.Enums.Enums;

namespace Teldebex.Motorized.LiveTiming.Dto.Models
{
    #region Tracks
    public class Tracks
    {
        public Tracks()
        {
            ListTracks = new List<Track>();
        }
        public List<Track> ListTracks { get; set; }
    }
    #endregion Tracks

    #region Timers
    public class Timers
    {
        public Timers()
        {
            ListTimers = new List<Timer>();
        }

        public List<Timer> ListTimers { get; set; }
    }
    #endregion Timers

    #region Timer
    /// <summary>
    /// The constructor stamps LastUpdate and creates ResultConfig. This Timer is the same type that
    /// Events.Timer refers to.
    /// </summary>
    public class Timer
    {
        public Timer()
        {
            // Stamped in UTC at construction, so JSON without an "lu" key keeps the time of
            // deserialization.
            LastUpdate = DateTime.UtcNow;
            ResultConfig = new ResultConfig();
        }
        [JsonProperty("uid")]
        public string UserId { get; set; }
        [JsonProperty("or")]
        public string Organization { get; set; }
        [JsonProperty("ws")]
        public string Website { get; set; }
        [JsonProperty("vs")]
        public string VideoStream { get; set; }
        [JsonProperty("vst")]
        public string VideoStreamTranslated { get; set; }
        [JsonProperty("cty")]
        public string City { get; set; }
        [JsonProperty("cnty")]
        public string Country { get; set; }
        [JsonProperty("cc")]
        public string CountryCode { get; set; }
        /// <summary>
        /// DateTimeOffset here, while Event.LastUpdate is a plain DateTime, so the two are compared
        /// or converted with that difference in mind.
        /// </summary>
        [JsonProperty("lu")]
        public DateTimeOffset LastUpdate { get; set; }
        [JsonProperty("ov")]
        public string OrbitsVersion { get; set; }
        /// <summary>
        /// SubscriptionStart and SubscriptionEnd use default DateTime handling, with no custom
        /// converter as on Event.StartDate. Nothing in this class checks that the start comes
        /// before the end.
        /// </summary>
        [JsonProperty("ss")]
        public DateTime SubscriptionStart { get; set; }
        [JsonProperty("se")]
        public DateTime SubscriptionEnd { get; set; }
        [JsonProperty("eu")]
        public int EventsUsed { get; set; }
        [JsonProperty("pt")]
        public PaymentType PaymentType { get; set; }
        /// <summary>
        /// Id of a TrackMap, matched against TrackMap.Id.
        /// </summary>
        [JsonProperty("tmid")]
        public string TrackMapId { get; set; }
        [JsonProperty("rc")]
        public ResultConfig ResultConfig { get; set; }
        [JsonProperty("ia")]
        public bool IsAdmin { get; set; }
    }
    #endregion Timer
}
