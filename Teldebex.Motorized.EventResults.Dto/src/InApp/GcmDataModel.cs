/*
 * Holds the data block of a Google push message: display text, a type string and an
 * EventNotifyAppDto under the json key, matching ApnNotificationModel's custom fields.
 */
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.InApp
{
    public class GcmDataModel
    {
        [JsonProperty(PropertyName = "message")]
        public string Message { get; set; }

        [JsonProperty(PropertyName = "type")]
        public string NotifiyType { get; set; }

        [JsonProperty(PropertyName = "json")]
        public EventNotifyAppDto EventNotifyAppDto { get; set; }
    }
}
