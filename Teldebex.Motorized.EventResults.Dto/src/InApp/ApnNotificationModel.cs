/*
 * Shapes an Apple push payload: the aps object holding the alert, plus a type string and an
 * EventNotifyAppDto under the json key sent beside it.
 */
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.InApp
{
    public class ApnNotificationModel
    {
        [JsonProperty(PropertyName = "aps")]
        public ApnDataModel ApnDataModel { get; set; }

        [JsonProperty(PropertyName = "type")]
        public string NotifiyType { get; set; }

        [JsonProperty(PropertyName = "json")]
        public EventNotifyAppDto EventNotifyAppDto { get; set; }
    }
}
