/*
 * Enums shared by the live timing models. Enums with no converter are written by Json.NET as
 * numbers. The numbers of enums without explicit values come from member order, so inserting or
 * reordering members changes the JSON.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Teldebex.Motorized.LiveTiming.Dto.Models
{
    /// <summary>
    /// Members have implicit values from None = 0 to ExitingPit = 12, in declaration order.
    /// </summary>
    public enum Marker
    {
        None,
        InCurrentLap,
        MissedOneLap,
        MissedSeveralLaps,
        BetterRanking,
        WorseRanking,
        Finished,
        StartFinishPit,
        DNS,
        DNF,
        DQ,
        PitIn,
        ExitingPit
    }

    /// <summary>
    /// TextFeedFormattedMessage.Type carries this enum as a number, from GenericLap = 0 to Unknown
    /// = 17.
    /// </summary>
    public enum LiveFeedMessageType
    {
        /// <summary>
        /// Passes start/finish line
        /// </summary>
        GenericLap,

        /// <summary>
        /// Makes a quali lap in Quali/Practice
        /// </summary>
        QualiPractice,

        /// <summary>
        /// Gap to leader is smaller
        /// </summary>
        GapClose,

        /// <summary>
        /// Gap to leader is bigger
        /// </summary>
        GapExtend,

        Leader,
        LeadExtend,
        PitstopEntrance,
        PistopExit,
        BestPersonalTime,
        BestTime,
        BetterRanking,
        WorseRanking,
        NewLeader,
        LostLead,
        Winner,
        Finished,
        FinalLap,
        Unknown
    }

    /// <summary>
    /// The JSON form comes from OrbitsViewTypeConverter, not the default numeric form.
    /// </summary>
    [JsonConverter(typeof(OrbitsViewTypeConverter))]
    public enum OrbitsViewType
    {
        RunInfo,
        Results,
        ResultsByClass,
        EventSchedule,
        Events,
        Tracks,
        Announcements,
        Courses,
        RaceResultsByCategory,
        Race,
        Tracker,
        Unknown
    }

    /// <summary>
    /// Track.LengthUnit uses StringEnumConverter, so the names km and mi are the JSON text.
    /// Renaming them changes the wire format.
    /// </summary>
    public enum TrackLengthUnit
    {
        km,
        mi
    }

    /// <summary>
    /// Each number is fixed explicitly, and the sequence skips 5 and 9.
    /// </summary>
    public enum OrbitsEventSport : int
    {
        esNone = 0,
        esKarting = 1,
        esMotocross = 2,
        esCarRacing = 3,
        esBikeRacing = 4,
        esCycling = 6,
        esIceSkating = 7,
        esRunning = 8,
        esInlineSkating = 10,
        esStockCarRacing = 11,
        esSwimming = 12,
        esOther = 13,
        esCompetitionKarting = 996,
        esRentalKarting = 997,
        esOtherOnRoad = 998,
        esOtherOffRoad = 999
    }

    public enum PaymentType
    {
        Free = 0,
        Basic = 1,
        Premium = 2,
        Trial = 3,
    }

    /// <summary>
    /// Issues which shall be reported to the Orbits server
    /// </summary>
    public enum HealthIssue
    {
        NoFlag,
        PurpleFlag,
        MissingCompetitorNames,
        TrackName,
        SessionName,
        NoPassings,
        Idle
    }
}
