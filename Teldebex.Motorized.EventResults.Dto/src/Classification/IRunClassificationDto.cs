/*
 * Base classification contract with read-only Rows and Type; because T is declared out, a
 * classification of ISessionRowDto rows can be passed where one of IRunRowDto rows is expected.
 */
using Teldebex.Motorized.EventResults.Dto.Models.Classification.Row;
using Teldebex.Motorized.EventResults.Dto.Models.Common;
using System.Collections.Generic;

namespace Teldebex.Motorized.EventResults.Dto.Models.Classification
{
    public interface IRunClassificationDto<out T> where T : IRunRowDto
    {
        IEnumerable<T> Rows { get; }
        List<string> Classes { get; set; }
        ClassificationTypeDto Type { get; }
    }
}
