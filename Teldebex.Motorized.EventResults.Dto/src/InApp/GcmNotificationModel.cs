/*
 * Wraps GcmDataModel under the data key that forms the Google push message body.
 */
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.InApp
{
    public class GcmNotificationModel
    {
        [JsonProperty(PropertyName = "data")]
        public GcmDataModel GcmDataModel { get; set; }
    }
}
