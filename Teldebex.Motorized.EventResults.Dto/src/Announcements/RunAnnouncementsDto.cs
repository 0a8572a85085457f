/*
 * Wraps a list of announcement rows under the JSON key rows; the list stays null until something
 * assigns it.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.Announcements
{
    public class RunAnnouncementsDto
    {
        [JsonProperty(PropertyName = "rows")]
        public List<AnnouncementRowDto> Rows { get; set; }
    }
}
