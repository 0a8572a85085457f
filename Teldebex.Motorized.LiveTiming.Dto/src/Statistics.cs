/*
 * Collects statistics for one session of one event: participant, lap and pit-stop counts plus
 * three history lists for leaders, best laps and positions gained. The two-argument constructor
 * sets the ids and creates the lists empty.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Teldebex.Motorized.LiveTiming.Dto.Models
{
    public class Statistics
    {
        /// <summary>
        /// Leaves the three history lists null; Newtonsoft uses this constructor, so a payload
        /// without "ldrH", "btLpH" or "pgH" yields null lists rather than empty ones.
        /// </summary>
        public Statistics()
        {

        }

        public Statistics(string eventId, string sessionId)
        {
            EventId = eventId;
            SessionId = sessionId;
            LeaderHistory = new List<StatisticsLeaderResult>();
            BestLapHistory = new List<StatisticsBestLapResult>();
            PosGainedHistory = new List<StatisticsPosGainedResult>();
        }

        [JsonProperty("eId")]
        public string EventId { get; set; }

        [JsonProperty("sesId")]
        public string SessionId { get; set; }

        [JsonProperty("rnNam")]
        public string SessionName { get; set; }

        [JsonProperty("stDt")]
        public string StartedAt { get; set; }

        [JsonProperty("numPs")]
        public int NumberParticipantsStarted { get; set; }

        [JsonProperty("numPar")]
        public int NumberParticipantsActivelyRacing { get; set; }

        [JsonProperty("tLs")]
        public long TotalLaps { get; set; }

        [JsonProperty("tPs")]
        public long TotalPitstops { get; set; }

        /// <summary>
        /// Nullable, so a missing leader lap count stays null and is kept apart from zero.
        /// </summary>
        [JsonProperty("tLsLdr")]
        public uint? TotalLapsByLeader { get; set; }

        [JsonProperty("mstTo")]
        public int MostTakeovers { get; set; }

        [JsonProperty("ldrH")]
        public List<StatisticsLeaderResult> LeaderHistory { get; set; }

        [JsonProperty("btLpH")]
        public List<StatisticsBestLapResult> BestLapHistory { get; set; }

        [JsonProperty("pgH")]
        public List<StatisticsPosGainedResult> PosGainedHistory { get; set; }
    }
}
