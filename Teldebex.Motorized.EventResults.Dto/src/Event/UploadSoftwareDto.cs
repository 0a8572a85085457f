/*
 * Names the software used to upload an event, with its version kept as free text rather than a
 * parsed version.
 */
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.Event
{
    public class UploadSoftwareDto
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "version")]
        public string Version { get; set; }
    }
}
