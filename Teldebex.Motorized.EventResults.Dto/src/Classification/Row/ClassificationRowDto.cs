/*
 * Flat row that holds the fields of the typed row classes (session, practice and qualification,
 * race, and the three merge rows) and uses their JSON names, except for SessionBestTimes, so one
 * type can read or write any of those shapes. Fields missing from a payload stay null for
 * references and nullable values, and 0 or false for int and bool ones. Times go through
 * JsonTimeSpanConverter and the status goes through StringEnumConverter, as they do in the typed
 * rows.
 */
using Teldebex.Motorized.EventResults.Dto.Models.Common.Converters;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Teldebex.Motorized.EventResults.Dto.Models.Classification.Row
{
    /// <summary>
    /// Combined data structure API WS
    /// </summary>
    public class ClassificationRowDto
    {
        #region Properties

        [JsonProperty(PropertyName = "gap")]
        public DifferenceDto Gap { get; set; }

        [JsonProperty(PropertyName = "gapClass")]
        public DifferenceDto GapClass { get; set; }

        [JsonProperty(PropertyName = "bestTime")]
        [JsonConverter(typeof(JsonTimeSpanConverter))]
        public TimeSpan? BestTime { get; set; }

        /// <summary>
        /// This is a plain int, so a payload without "bestLap" leaves 0 rather than null; the same
        /// holds for numberOfLaps, position and positionInClass.
        /// </summary>
        [JsonProperty(PropertyName = "bestLap")]
        public int BestLap { get; set; }

        [JsonProperty(PropertyName = "bestSpeed")]
        public decimal? BestSpeed { get; set; }

        [JsonProperty(PropertyName = "numberOfLaps")]
        public int NumberOfLaps { get; set; }

        [JsonProperty(PropertyName = "diffClass")]
        public DifferenceDto DiffClass { get; set; }

        [JsonProperty(PropertyName = "difference")]
        public DifferenceDto Difference { get; set; }

        [JsonProperty(PropertyName = "position")]
        public int Position { get; set; }

        [JsonProperty(PropertyName = "startNumber")]
        public string StartNumber { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "resultClass")]
        public string ResultClass { get; set; }

        [JsonProperty(PropertyName = "positionInClass")]
        public int PositionInClass { get; set; }

        [JsonProperty(PropertyName = "additionalFields")]
        public List<string> AdditionalFields { get; set; }

        [JsonProperty(PropertyName = "isQualified")]
        public bool IsQualified { get; set; }

        /// <summary>
        /// The status is written as the member name, for example DNF rather than 3, which matches
        /// RunRowDto, so each type can read what the other writes.
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ClassificationStatusDto Status { get; set; }

        [JsonProperty(PropertyName = "user")]
        public UserInfoDto User { get; set; }

        [JsonProperty(PropertyName = "total")]
        public SessionRaceInfoDto Total { get; set; }

        [JsonProperty(PropertyName = "totalTime")]
        [JsonConverter(typeof(JsonTimeSpanConverter))]
        public TimeSpan? TotalTime { get; set; }

        [JsonProperty(PropertyName = "overallBestTime")]
        [JsonConverter(typeof(JsonTimeSpanConverter))]
        public TimeSpan? OverallBestTime { get; set; }

        /// <summary>
        /// No JsonProperty or converter is set here, so Json.NET uses the member name and its
        /// default TimeSpan handling, unlike "sessionBestTimes" on QualificationMergeRowDto.
        /// </summary>
        public List<TimeSpan?> SessionBestTimes { get; set; }

        [JsonProperty(PropertyName = "sessions")]
        public List<SessionRaceInfoDto> Sessions { get; set; }

        [JsonProperty(PropertyName = "totalPoints")]
        public decimal? TotalPoints { get; set; }

        [JsonProperty(PropertyName = "pointsPerRun")]
        public List<decimal?> PointsPerRun { get; set; }

        /// <summary>
        /// The C# name differs from the JSON key "speedhive", and no typed row class here declares
        /// this flag.
        /// </summary>
        [JsonProperty(PropertyName = "speedhive")]
        public bool SpeedhiveProfile { get; set; }

        #endregion Properties
    }
}
