/*
 * Holds event-wide statistics: session and participant counts, overall best lap, most positions
 * gained, winner gap, leader laps, and lists of best laps and winners.
 */
using System;
using System.Collections.Generic;
using Teldebex.Motorized.EventResults.Dto.Models.Common.Converters;
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.Statistics
{
    public class EventStatsDto
    {
        public EventStatsDto()
        {
        }

        /// <summary>
        /// No property carries JsonProperty, so every JSON name follows the serializer's naming
        /// settings.
        /// </summary>
        public int Id { get; set; }

        public int Sessions { get; set; }

        public int Participants { get; set; }

        /// <summary>
        /// Nullable and written through JsonTimeSpanConverter, as the lap types do.
        /// </summary>
        [JsonConverter(typeof(JsonTimeSpanConverter))]
        public TimeSpan? OverallBestLap { get; set; }

        public int MostPosGained { get; set; }

        [JsonConverter(typeof(JsonTimeSpanConverter))]
        public TimeSpan? TopWinnerDiff { get; set; }

        public int TopLeaderLaps { get; set; }

        public List<string> BestLaps { get; set; }

        public List<string> Winners { get; set; }
    }
}
