/*
 * Wraps a sequence of events; with no attribute, its JSON name follows the serializer's naming
 * settings.
 */
using System.Collections.Generic;

namespace Teldebex.Motorized.EventResults.Dto.Models.Event
{
    public class EventListDto
    {
        public IEnumerable<EventDto> eventList { get; set; }
    }
}
