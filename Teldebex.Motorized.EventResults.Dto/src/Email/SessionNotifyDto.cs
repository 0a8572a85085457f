/*
 * Describes one session result inside an event notification: the session's sport and
 * classification, the racer's transponder and name, and a position out of a total.
 */
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.Email
{
    public class SessionNotifyDto
    {
        [JsonProperty(PropertyName = "id")]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "sporttype")]
        public string SportType { get; set; }

        /// <summary>
        /// Serialized under the mixed-case key classType, unlike the all-lowercase keys beside it;
        /// renaming it changes the JSON contract.
        /// </summary>
        [JsonProperty(PropertyName = "classType")]
        public string ClassificationType { get; set; }

        [JsonProperty(PropertyName = "sessionname")]
        public string SessionName { get; set; }

        [JsonProperty(PropertyName = "transponder")]
        public string Transponder { get; set; }

        [JsonProperty(PropertyName = "racername")]
        public string RacerName { get; set; }

        [JsonProperty(PropertyName = "position")]
        public int Position { get; set; }

        [JsonProperty(PropertyName = "total")]
        public int Total { get; set; }
    }
}
