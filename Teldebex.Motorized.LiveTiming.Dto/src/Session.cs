using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Teldebex.Motorized.EventResults.Dto.Models;
using static Teldebex.Motorized.LiveTiming.Dto.Models.Enums;
using Teldebex.Motorized.LiveTiming.Dto.Models.Serialization;

namespace Teldebex.Motorized.LiveTiming.Dto.Models
{
    /// <summary>
    /// Session snapshot sent between the timing software and the web service; most scalar fields
    /// mirror SessionSetting values so clients can render without the full settings.
    /// </summary>
    public class Session
    {
        /// <summary>
        /// Starts with HealthIssues as an empty list, so callers can add issues without a null
        /// check, and LastUpdate at DateTime.MinValue so any real update compares as newer.
        /// </summary>
        public Session()
        {
            // LastUpdate has no custom converter, so it uses the serializer's default date format,
            // unlike ScheduledTimestamp.
            LastUpdate = DateTime.MinValue;
            HealthIssues = new List<HealthIssue>();
        }

        /// <summary>
        /// Name given to a session before the user renames it.
        /// </summary>
        public static readonly string DefaultSessionName = "New run";

        
        /// <summary>
        /// Username which has initiated the session
        /// </summary>
        [JsonProperty("u")]
        public string User { get; set; }

        /// <summary>
        /// Session Id
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Event Id
        /// </summary>
        [JsonProperty("eId")]
        public string EventId { get; set; }

        /// <summary>
        /// Computer ID from which the session is managed
        /// </summary>
        [JsonProperty("cid")]
        public string ComputerId { get; set; }

        /// <summary>
        /// Fastest lap from the active results
        /// </summary>
        [JsonProperty("btLpBy")]
        public string BestLapBy { get; set; }

        /// <summary>
        /// Time of the fastest lap from the active results
        /// </summary>
        [JsonProperty("btLpTim")]
        public string BestLapTime { get; set; }

        /// <summary>
        /// Name of the event, this is simply a shorthand for SessionSetting.EventName
        /// </summary>
        [JsonProperty("eNam")]
        public string EventName { get; set; }

        /// <summary>
        /// Current flag status, this is simply a shorthand for SessionSetting.FlagStatus
        /// </summary>
        [JsonProperty("f")]
        public FlagStatus Flag { get; set; }

        /// <summary>
        /// GroupName from the active results
        /// </summary>
        [JsonProperty("gNam")]
        public string GroupName { get; set; }

        /// <summary>
        /// Current number of laps, this is simply a shorthand for SessionSetting.Laps
        /// </summary>
        [JsonProperty("ls")]
        public uint? Laps { get; set; }

        /// <summary>
        /// Number of laps left, this is simply a shorthand for SessionSetting.LapsToGo
        /// </summary>        
        [JsonProperty("lsTg")]
        public uint? LapsToGo { get; set; }

        /// <summary>
        /// Name of the leader from the active results
        /// </summary>
        [JsonProperty("ldr")]
        public string Leader { get; set; }

        /// <summary>
        /// Average speed of the leader at the time of the last lap.
        /// </summary>
        [JsonProperty("ldrAvSp")]
        public double? LeaderAvgSpeed { get; set; }

        /// <summary>
        /// Leader margin of the leader from the active results
        /// </summary>        
        [JsonProperty("ldrMg")]
        public string LeaderMargin { get; set; }

        /// <summary>
        /// Shorthand for SessionSetting.History.Race
        /// </summary>
        [JsonProperty("rcTm")]
        [JsonConverter(typeof(CustomTimeSpanConverter))]
        public TimeSpan? RaceTime { get; set; }

        /// <summary>
        /// Name of the run, this is simply a shorthand for SessionSetting.RunName
        /// </summary>
        [JsonProperty("rnNam")]
        public string RunName { get; set; }

        /// <summary>
        /// Run type to distinguish Qualification and RaceComplete runs from the entire session (with useful for the Teldebex.Motorized.LiveTiming for the individual run control GUI)
        /// </summary>
        [JsonProperty("rnTp")]
        public SessionType RunType { get; set; }

        /// <summary>
        /// Shorthand for SessionSetting.History.TimeOfDay.Current
        /// </summary>
        [JsonProperty("tod")]
        [JsonConverter(typeof(CustomTimeSpanConverter))]
        public TimeSpan? TimeOfDay { get; set; }

        /// <summary>
        /// Shorthand for SessionSetting.History.TimeOfDay.Scheduled
        /// </summary>
        [JsonProperty("stod")]
        [JsonConverter(typeof(CustomDateTimeConverter))]
        public DateTime? ScheduledTimestamp { get; set; }

        /// <summary>
        /// The time of the last update on the session, set to DateTime.MinValue initially
        /// </summary>
        [JsonProperty("lupd")]
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// Shorthand for SessionSetting.History.Countdown
        /// </summary>
        [JsonProperty("tmTg")]
        [JsonConverter(typeof(CustomTimeSpanConverter))]
        public TimeSpan? TimeToGo { get; set; }

        /// <summary>
        /// Shorthand for SessionSetting.TrackTemperature
        /// </summary>
        [JsonProperty("tktp")]
        public string TrackTemperature { get; set; }

        /// <summary>
        /// List of health issues
        /// </summary>
        [JsonProperty("hr")]
        public List<HealthIssue> HealthIssues { get; set; }

        /// <summary>
        /// If available, results which belong to the current session
        /// </summary>
        [JsonProperty("l")]
        public IEnumerable<Result> Results { get; set; }

        /// <summary>
        /// Shorthand for what the result display is going to look like
        /// </summary>
        [JsonProperty("resultconfig")]
        public ResultConfig ResultConfig { get; set; }



    }
}
