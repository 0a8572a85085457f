/*
 * Contract that pairs a list of sessions with a list of session groups.
 */
using System.Collections.Generic;

namespace Teldebex.Motorized.EventResults.Dto.Models.Session
{
    public interface ISessionGroupingDto
    {
        List<SessionDto> Sessions { get; set; }
        List<SessionGroupDto> Groups { get; set; }
    }
}
