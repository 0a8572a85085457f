/*
 * Wraps announcements under the JSON key "announcements"; the constructor starts the list empty so
 * callers can add to it at once.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Teldebex.Motorized.LiveTiming.Dto.Models
{
    public class Announcements
    {
        public Announcements()
        {
            ListAnnouncements = new List<Announcement>();
        }
         
        [JsonProperty("announcements")]        
        public List<Announcement> ListAnnouncements { get; set; }
    }
}
