/*
 * Data-transfer models for live-timing events, serialized with Newtonsoft.Json under short
 * property keys such as "n" for Name or "ss" for Sessions. Events groups a Timer, the id of the
 * active event and four lists of Event. Event carries one event's details plus a nested Location,
 * Track and Weather. Result is a flat per-competitor row tied to a session and an event through
 * SessionId and EventId. The constructors create lists and nested objects up front so callers can
 * fill them straight away, and JSON that leaves a property out keeps these defaults.
 */
using Teldebex.Motorized.EventResults.Dto.Models.Enums;
using Teldebex.Motorized.LiveTiming.Dto.Models.Serialization;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using static Teldebex.Motorized.EventResults.Dto.Models.Enums.Enums;
using static Teldebex.Motorized.LiveTiming.Dto.Models.Enums;

namespace Teldebex.Motorized.LiveTiming.Dto.Models
{
    #region Events
    /// <summary>
    /// Container for one timer's events, split across four lists. The class itself does not keep
    /// ActiveEventId matching an entry in any list, and it does not stop one Event from sitting in
    /// more than one list.
    /// </summary>
    public class Events
    {
        /// <summary>
        /// Creates all four lists empty, so Add can be called right after construction. Timer and
        /// ActiveEventId stay null.
        /// </summary>
        public Events()
        {
            LiveEvents = new List<Event>();
            FinishedEvents = new List<Event>();
            RecentEvents = new List<Event>();
            OldLiveTimingEvents = new List<Event>();
        }

        /// <summary>
        /// The constructor does not create this, so it is null until assigned or read from JSON.
        /// </summary>
        public Timer Timer { get; set; }
        /// <summary>
        /// Plain string id, the same type as Event.Id, which a caller can use to find the active
        /// entry in the lists.
        /// </summary>
        public string ActiveEventId { get; set; }
        /// <summary>
        /// Unlike Event, these properties have no JsonProperty keys, so the serializer's own naming
        /// applies to them.
        /// </summary>
        public List<Event> LiveEvents { get; set; }
        public List<Event> FinishedEvents { get; set; }
        public List<Event> RecentEvents { get; set; }
        public List<Event> OldLiveTimingEvents { get; set; }
    }
    #endregion Events

    #region Event
    /// <summary>
    /// One event as sent to live-timing clients. Status starts as EventStatus.Active through its
    /// initializer. StartDate is nullable and goes through CustomDateTimeConverter instead of the
    /// default date handling. Sessions is an IEnumerable that the constructor never creates, so it
    /// is null until assigned.
    /// </summary>
    public class Event
    {
        public Event()
        {
            // Stamped at construction in UTC. When a JSON object has no "lupd" key, the
            // deserialized Event keeps the moment it was deserialized rather than
            // DateTime.MinValue.
            LastUpdate = DateTime.UtcNow;
            // Track, Weather and Location are created here so nested fields such as Location.City
            // can be set without a null check. With default serializer settings, an explicit null
            // in the JSON still replaces them.
            Track = new Track();
            Weather = new Weather();
            Location = new Location();
        }

        /// <summary>
        /// id
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }
        /// <summary>
        /// name
        /// </summary>
        [JsonProperty("n")]
        public string Name { get; set; }
        /// <summary>
        /// activeSession
        /// </summary>
        [JsonProperty("as")]
        public string ActiveSession { get; set; }
        /// <summary>
        /// computerId
        /// </summary>
        [JsonProperty("cid")]
        public string ComputerId { get; set; }
        /// <summary>
        /// user
        /// </summary>
        [JsonProperty("u")]
        public string User { get; set; }
        /// <summary>
        /// orbitVersion
        /// </summary>
        [JsonProperty("ov")]
        public string OrbitsVersion { get; set; }
        /// <summary>
        /// paymentType
        /// </summary>
        [JsonProperty("pyt")]
        public PaymentType PaymentType { get; set; }
        /// <summary>
        /// sport
        /// </summary>
        [JsonProperty("s")]
        public Sport Sport { get; set; }
        /// <summary>
        /// status
        /// </summary>
        [JsonProperty("sts")]
        public EventStatus Status { get; set; } = EventStatus.Active;
        /// <summary>
        /// startDate
        /// </summary>
        [JsonProperty("dt")]
        [JsonConverter(typeof(CustomDateTimeConverter))]
        public DateTime? StartDate { get; set; }
        /// <summary>
        /// location
        /// </summary>
        [JsonProperty("l")]
        public Location Location { get; set; }
        /// <summary>
        /// organization
        /// </summary>
        [JsonProperty("o")]
        public string Organization { get; set; }
        /// <summary>
        /// website
        /// </summary>
        [JsonProperty("ow")]
        public string Website { get; set; }
        /// <summary>
        /// videoStream
        /// </summary>
        [JsonProperty("vs")]
        public string VideoStream { get; set; }
        /// <summary>
        /// additional_0
        /// </summary>
        [JsonProperty("a0")]
        public string Additional0 { get; set; }
        /// <summary>
        /// additional_1
        /// </summary>
        [JsonProperty("a1")]
        public string Additional1 { get; set; }
        /// <summary>
        /// additional_2
        /// </summary>
        [JsonProperty("a2")]
        public string Additional2 { get; set; }
        /// <summary>
        /// additional_3
        /// </summary>
        [JsonProperty("a3")]
        public string Additional3 { get; set; }
        /// <summary>
        /// additional_4
        /// </summary>
        [JsonProperty("a4")]
        public string Additional4 { get; set; }
        /// <summary>
        /// track
        /// </summary>
        [JsonProperty("t")]
        public Track Track { get; set; }
        /// <summary>
        /// weather
        /// </summary>
        [JsonProperty("w")]
        public Weather Weather { get; set; }
        /// <summary>
        /// flag
        /// </summary>
        [JsonProperty("f")]
        public FlagStatus Flag { get; set; }
        /// <summary>
        /// oldLiveTiming
        /// </summary>
        [JsonProperty("ltv1")]
        public bool OldLiveTiming { get; set; }
        /// <summary>
        /// lastUpdate
        /// </summary>
        [JsonProperty("lupd")]
        public DateTime LastUpdate { get; set; }
        /// <summary>
        /// list_Sessions
        /// </summary>
        [JsonProperty("ss")]
        public IEnumerable<Session> Sessions { get; set; }
    }

    /// <summary>
    /// Place of an event, read from the "l" key of Event. Latitude and Longitude are strings rather
    /// than numbers, so any parsing and range checks fall to whoever reads them.
    /// </summary>
    public class Location
    {
        /// <summary>
        /// country
        /// </summary>
        [JsonProperty("c")]
        public string Country { get; set; }
        /// <summary>
        /// city
        /// </summary>
        [JsonProperty("ct")]
        public string City { get; set; }
        /// <summary>
        /// countryCode
        /// </summary>
        [JsonProperty("cc")]
        public string CountryCode { get; set; }
        /// <summary>
        /// Latitude
        ///</summary>
        [JsonProperty("lat")]
        public string Latitude { get; set; }
        /// <summary>
        /// Longitude
        ///</summary>
        [JsonProperty("lon")]
        public string Longitude { get; set; }
    }
    #endregion Event

    /// <summary>
    /// One competitor's live standing in one session. Times, gaps and differences are strings kept
    /// exactly as received, and counts and speeds are nullable so an absent value stays null
    /// instead of 0. Keys are scoped to this class, so "s" (Sponsor) and "l" (Label) do not clash
    /// with the same keys on Event.
    /// </summary>
    public class Result
    {
        /// <summary>
        /// SessionId and EventId link the row to its session and its Event. The competitor's own id
        /// uses the key "id".
        /// </summary>
        [JsonProperty("sesId")]
        public string SessionId { get; set; }
        [JsonProperty("eId")]
        public string EventId { get; set; }
        [JsonProperty("id")]
        public string CompetitorId { get; set; }
        [JsonProperty("lsTl")]
        public string LastTimeline { get; set; }
        /// <summary>
        /// Nullable TimeSpan, so a competitor with no passing yet can carry null.
        /// </summary>
        [JsonProperty("lsTod")]
        public TimeSpan? LastPassingTime { get; set; }
        /// <summary>
        /// Unsigned and nullable: negative values cannot be stored, and a missing key leaves null
        /// instead of 0.
        /// </summary>
        [JsonProperty("btLp")]
        public uint? BestInLap { get; set; }
        [JsonProperty("btSp")]
        public double? BestSpeed { get; set; }
        [JsonProperty("btTm")]
        public string BestTime { get; set; }
        /// <summary>
        /// Plain bools such as IsBestTime and IsBestInClass read as false when their key is absent.
        /// </summary>
        [JsonProperty("ibt")]
        public bool IsBestTime { get; set; }
        [JsonProperty("btCl")]
        public bool IsBestInClass { get; set; }
        /// <summary>
        /// The key "btTmDf" is distinct from "btTm" (BestTime) and from the numbered "btTm0" to
        /// "btTm9" section keys further down.
        /// </summary>
        [JsonProperty("btTmDf")]
        public string BestTimeDifference { get; set; }
        [JsonProperty("avSp")]
        public double? AverageSpeed { get; set; }
        [JsonProperty("lsSp")]
        public double? LastSpeed { get; set; }
        /// <summary>
        /// Gap fields are strings, so no arithmetic is done on them here and their format is
        /// whatever the sender produced.
        /// </summary>
        [JsonProperty("gp")]
        public string Gap { get; set; }
        [JsonProperty("gpb")]
        public string GapBehind { get; set; }
        [JsonProperty("gpbCl")]
        public string GapBehindInClass { get; set; }
        [JsonProperty("df")]
        public string Difference { get; set; }
        [JsonProperty("gpCl")]
        public string GapInClass { get; set; }
        [JsonProperty("dfCl")]
        public string DifferenceInClass { get; set; }
        [JsonProperty("tTm")]
        public string TotalTime { get; set; }
        [JsonProperty("avTm")]
        public string AverageTime { get; set; }
        [JsonProperty("tdLsTm")]
        public string ThirdLastTime { get; set; }
        [JsonProperty("sdLsTm")]
        public string SecondLastTime { get; set; }
        [JsonProperty("lsTm")]
        public string LastTime { get; set; }
        [JsonProperty("lsTmDf")]
        public string LastTimeDifference { get; set; }
        /// <summary>
        /// Nullable lap count: null means not reported, while 0 means reported as zero.
        /// </summary>
        [JsonProperty("ls")]
        public uint? Laps { get; set; }
        [JsonProperty("grp")]
        public string GroupId { get; set; }
        [JsonProperty("clsId")]
        public string ClassId { get; set; }
        [JsonProperty("cl")]
        public string Class { get; set; }
        [JsonProperty("cln")]
        public string ClassName { get; set; }
        [JsonProperty("nam")]
        public string FullName { get; set; }
        [JsonProperty("lNam")]
        public string LastName { get; set; }
        [JsonProperty("fNam")]
        public string FirstName { get; set; }
        [JsonProperty("rNo")]
        public string RegNumber { get; set; }
        [JsonProperty("tr")]
        public string Transponder { get; set; }
        [JsonProperty("trN")]
        public string TransponderName { get; set; }
        [JsonProperty("no")]
        public string Number { get; set; }
        [JsonProperty("dNo")]
        public string DisplayNumber { get; set; }
        /// <summary>
        /// LeaderboardPosition is a non-nullable int and reads as 0 when absent, unlike Position
        /// and PositionInClass below, which are strings.
        /// </summary>
        [JsonProperty("lbpos")]
        public int LeaderboardPosition { get; set; }
        [JsonProperty("pCl")]
        public string PositionInClass { get; set; }
        [JsonProperty("pos")]
        public string Position { get; set; }
        [JsonProperty("spos")]
        public uint? StartPosition { get; set; }
        /// <summary>
        /// Signed and nullable, so a change in either direction can be held and a missing value
        /// stays null.
        /// </summary>
        [JsonProperty("posCh")]
        public int? PositionsChanged { get; set; }
        /// <summary>
        /// Marker is an enum type brought in through the static enum imports at the top of the
        /// file.
        /// </summary>
        [JsonProperty("mkr")]
        public Marker Marker { get; set; }
        [JsonProperty("rtod")]
        public TimeSpan? TimeOfDay { get; set; }
        [JsonProperty("lstPit")]
        public uint? LastPitStop { get; set; }
        [JsonProperty("nat")]
        public string Nationality { get; set; }
        [JsonProperty("s")]
        public string Sponsor { get; set; }
        [JsonProperty("mk")]
        public string Make { get; set; }
        [JsonProperty("h")]
        public string Hometown { get; set; }
        [JsonProperty("cb")]
        public string Club { get; set; }
        [JsonProperty("team")]
        public string Team { get; set; }
        [JsonProperty("ty")]
        public string Tires { get; set; }
        [JsonProperty("m")]
        public string Model { get; set; }
        [JsonProperty("e")]
        public string Email { get; set; }
        /// <summary>
        /// Non-nullable double that reads as 0 when absent. AnimationStartPoint further down
        /// likewise defaults to 0.
        /// </summary>
        [JsonProperty("anim")]
        public double AnimationSpeed { get; set; }
        [JsonProperty("com")]
        public string Comment { get; set; }
        [JsonProperty("sgc")]
        public string StartingGridComment { get; set; }
        /// <summary>
        /// IsHidden, IsFinished and the Has* flags are plain bools that read as false when missing
        /// from the JSON.
        /// </summary>
        [JsonProperty("ih")]
        public bool IsHidden { get; set; }
        [JsonProperty("st")]
        public string Status { get; set; }
        [JsonProperty("minlt")]
        public string MinimumLapTime { get; set; }
        [JsonProperty("l")]
        public string Label { get; set; }
        [JsonProperty("td")]
        public double? TotalDistance { get; set; }
        [JsonProperty("ll")]
        public uint? LapsLed { get; set; }
        [JsonProperty("hpa")]
        public bool HasPassings { get; set; }
        [JsonProperty("hm")]
        public bool HasManuals { get; set; }
        [JsonProperty("hpe")]
        public bool HasPenalties { get; set; }
        [JsonProperty("if")]
        public bool IsFinished { get; set; }
        [JsonProperty("asp")]
        public int AnimationStartPoint { get; set; }
        /// <summary>
        /// SincePit, StintTime and TotalStintTime are strings, while NoPitStops and LastPitStop are
        /// nullable unsigned counts.
        /// </summary>
        [JsonProperty("scPt")]
        public string SincePit { get; set; }
        [JsonProperty("noPt")]
        public uint? NoPitStops { get; set; }
        [JsonProperty("stnt")]
        public string StintTime { get; set; }
        [JsonProperty("tstnt")]
        public string TotalStintTime { get; set; }
        [JsonProperty("sdBtLp")]
        public uint? SecondBestInLap { get; set; }
        [JsonProperty("sdBtSp")]
        public double? SecondBestSpeed { get; set; }
        [JsonProperty("sdBtTm")]
        public string SecondBestTime { get; set; }
        /// <summary>
        /// Ten sections, numbered 0 to 9, each appear in four families: best time "btTm#", speed
        /// "ss#", best speed "bTss#" and section time "s#". Each family is declared from 9 down to
        /// 0.
        /// </summary>
        [JsonProperty("btTm9")]
        public string BestTimeSection9 { get; set; }
        [JsonProperty("btTm8")]
        public string BestTimeSection8 { get; set; }
        [JsonProperty("btTm7")]
        public string BestTimeSection7 { get; set; }
        [JsonProperty("btTm6")]
        public string BestTimeSection6 { get; set; }
        [JsonProperty("btTm5")]
        public string BestTimeSection5 { get; set; }
        [JsonProperty("btTm4")]
        public string BestTimeSection4 { get; set; }
        [JsonProperty("btTm3")]
        public string BestTimeSection3 { get; set; }
        [JsonProperty("btTm2")]
        public string BestTimeSection2 { get; set; }
        [JsonProperty("btTm1")]
        public string BestTimeSection1 { get; set; }
        [JsonProperty("btTm0")]
        public string BestTimeSection0 { get; set; }
        /// <summary>
        /// Section speeds are strings, not doubles like BestSpeed or LastSpeed, so they hold
        /// whatever text was sent.
        /// </summary>
        [JsonProperty("ss9")]
        public string SpeedSection9 { get; set; }
        [JsonProperty("ss8")]
        public string SpeedSection8 { get; set; }
        [JsonProperty("ss7")]
        public string SpeedSection7 { get; set; }
        [JsonProperty("ss6")]
        public string SpeedSection6 { get; set; }
        [JsonProperty("ss5")]
        public string SpeedSection5 { get; set; }
        [JsonProperty("ss4")]
        public string SpeedSection4 { get; set; }
        [JsonProperty("ss3")]
        public string SpeedSection3 { get; set; }
        [JsonProperty("ss2")]
        public string SpeedSection2 { get; set; }
        [JsonProperty("ss1")]
        public string SpeedSection1 { get; set; }
        [JsonProperty("ss0")]
        public string SpeedSection0 { get; set; }
        [JsonProperty("bTss9")]
        public string BestSpeedSection9 { get; set; }
        [JsonProperty("bTss8")]
        public string BestSpeedSection8 { get; set; }
        [JsonProperty("bTss7")]
        public string BestSpeedSection7 { get; set; }
        [JsonProperty("bTss6")]
        public string BestSpeedSection6 { get; set; }
        [JsonProperty("bTss5")]
        public string BestSpeedSection5 { get; set; }
        [JsonProperty("bTss4")]
        public string BestSpeedSection4 { get; set; }
        [JsonProperty("bTss3")]
        public string BestSpeedSection3 { get; set; }
        [JsonProperty("bTss2")]
        public string BestSpeedSection2 { get; set; }
        [JsonProperty("bTss1")]
        public string BestSpeedSection1 { get; set; }
        [JsonProperty("bTss0")]
        public string BestSpeedSection0 { get; set; }
        [JsonProperty("s9")]
        public string Section9 { get; set; }
        [JsonProperty("s8")]
        public string Section8 { get; set; }
        [JsonProperty("s7")]
        public string Section7 { get; set; }
        [JsonProperty("s6")]
        public string Section6 { get; set; }
        [JsonProperty("s5")]
        public string Section5 { get; set; }
        [JsonProperty("s4")]
        public string Section4 { get; set; }
        [JsonProperty("s3")]
        public string Section3 { get; set; }
        [JsonProperty("s2")]
        public string Section2 { get; set; }
        [JsonProperty("s1")]
        public string Section1 { get; set; }
        [JsonProperty("s0")]
        public string Section0 { get; set; }
    }
}
