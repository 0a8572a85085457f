/*
 * Identifies a participant and gives their start place and finish places, both in the whole field
 * and within their class.
 */
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.LapData
{
    public class ParticipantInfoDto
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "class")]
        public string Class { get; set; }

        [JsonProperty(PropertyName = "transponder")]
        public string Transponder { get; set; }

        [JsonProperty(PropertyName = "userId")]
        public string UserId { get; set; }

        [JsonProperty(PropertyName = "startNr")]
        public string StartNumber { get; set; }

        /// <summary>
        /// Nullable so a missing start place serializes as null, while the two finish positions
        /// default to 0.
        /// </summary>
        [JsonProperty(PropertyName = "startPos")]
        public int? StartPosition { get; set; }

        [JsonProperty(PropertyName = "fieldFinishPos")]
        public int FieldFinishPos { get; set; }

        [JsonProperty(PropertyName = "classFinishPos")]
        public int ClassFinishPos { get; set; }
    }
}
