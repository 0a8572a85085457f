/*
 * Links a sponsor id to a user and a URL under the keys "id", "uid" and "url".
 */
using Newtonsoft.Json;

namespace Teldebex.Motorized.LiveTiming.Dto.Models
{
    public class Sponsor
    {
        public Sponsor()
        {
        }

        [JsonProperty("id")]       
        public int Id { get; set; }

        [JsonProperty("uid")]
        public string User { get; set; }

        [JsonProperty("url")]
        public string UrlLink { get; set; }
    }
}
