/*
 * Classification contract for merged results, adding the session names and a session count to the
 * run classification members.
 */
using Teldebex.Motorized.EventResults.Dto.Models.Classification.Row;
using System.Collections.Generic;

namespace Teldebex.Motorized.EventResults.Dto.Models.Classification
{
    public interface IMergeClassificationDto<out T> : IRunClassificationDto<T> where T : IMergeRowDto
    {
        List<string> SessionNames { get; set; }
        int NrOfSessions { get; set; }
    }
}
