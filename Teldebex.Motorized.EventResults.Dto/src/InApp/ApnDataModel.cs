/*
 * Holds the alert text placed inside an Apple push notification's aps object.
 */
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.InApp
{
    public class ApnDataModel
    {
        [JsonProperty(PropertyName = "alert")]
        public string Alert { get; set; }
    }
}
