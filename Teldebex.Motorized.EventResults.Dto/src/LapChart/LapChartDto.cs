/*
 * Carries lap chart data: rows of positions, the start grid entries, a start-grid flag, the lap
 * count and an event id.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

// ReSharper disable InconsistentNaming
namespace Teldebex.Motorized.EventResults.Dto.Models.LapChart
{
    public class LapChartDto
    {
        [JsonProperty(PropertyName = "id")]
        public int Id { get; set; }

        /// <summary>
        /// Nested lists: each inner list is one row of PositionRowDto entries, and nothing here
        /// forces inner lists to the same length.
        /// </summary>
        [JsonProperty(PropertyName = "positionRows")]
        public List<List<PositionRowDto>> PositionRows { get; set; }

        [JsonProperty(PropertyName = "startPositions")]
        public List<StartPositionDto> StartPositions { get; set; }

        [JsonProperty(PropertyName = "hasStartGrid")]
        public bool HasStartGrid { get; set; }

        [JsonProperty(PropertyName = "numberOfLaps")]
        public int NumberOfLaps { get; set; }

        [JsonProperty(PropertyName = "eventId")]
        public int EventId { get; set; }
    }
}
