/*
 * Session classification contract that adds best-lap data to the run classification; its rows must
 * implement ISessionRowDto.
 */
using Teldebex.Motorized.EventResults.Dto.Models.Classification.Row;
using Teldebex.Motorized.EventResults.Dto.Models.Common;

namespace Teldebex.Motorized.EventResults.Dto.Models.Classification
{
    public interface ISessionClassificationDto<out T> : IRunClassificationDto<T> where T : ISessionRowDto
    {
        BestLapsDto BestLaps { get; set; }
    }
}
