/*
 * Adds per-session lap data to the common row fields; SessionRowDto implements it, and
 * ISessionClassificationDto requires its rows to implement it.
 */
using System;

namespace Teldebex.Motorized.EventResults.Dto.Models.Classification.Row
{
    public interface ISessionRowDto : IRunRowDto
    {
        #region Properties

        TimeSpan? BestTime { get; set; }
        int BestLap { get; set; }
        decimal? BestSpeed { get; set; }
        int NumberOfLaps { get; set; }
        DifferenceDto DiffClass { get; set; }
        DifferenceDto Difference { get; set; }

        #endregion Properties
    }
}
