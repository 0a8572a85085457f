/*
 * Holds per-session statistics: participants, laps by the leader, most positions gained, gap to
 * the winner, and lists of best laps and leaders.
 */
using System;
using System.Collections.Generic;
using Teldebex.Motorized.EventResults.Dto.Models.Common.Converters;
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.Statistics
{
    public class SessionStatsDto
    {
        public SessionStatsDto()
        {
        }

        /// <summary>
        /// Without JsonProperty attributes, JSON names follow the serializer's naming settings; the
        /// two lists stay null until assigned.
        /// </summary>
        public int Id { get; set; }

        public int Participants { get; set; }

        public int LapsByLeader { get; set; }

        public int MostPosGained { get; set; }

        [JsonConverter(typeof(JsonTimeSpanConverter))]
        public TimeSpan? TopWinnerDiff { get; set; }

        public List<string> BestLaps { get; set; }

        public List<string> Leaders { get; set; }
    }
}
