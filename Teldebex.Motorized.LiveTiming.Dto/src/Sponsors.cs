/*
 * Groups a user's sponsors: "u" holds the user and "ss" the list, which the constructor starts
 * empty.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Teldebex.Motorized.LiveTiming.Dto.Models
{
    public class Sponsors
    {
        public Sponsors()
        {
            ListSponsors = new List<Sponsor>();
        }

        [JsonProperty("u")]
        public string User { get; set; }

        [JsonProperty("ss")]
        public List<Sponsor> ListSponsors { get; set; }
    }
}
