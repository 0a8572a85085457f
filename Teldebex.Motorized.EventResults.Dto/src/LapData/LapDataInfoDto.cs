/*
 * Summarizes one participant's laps in a session: who they are, how many laps exist and were
 * driven, the first lap number, and how the session is classified.
 */
using Teldebex.Motorized.EventResults.Dto.Models.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Teldebex.Motorized.EventResults.Dto.Models.LapData
{
    public class LapDataInfoDto
    {
        [JsonProperty(PropertyName = "participantInfo")]
        public ParticipantInfoDto ParticipantInfo { get; set; }

        [JsonProperty(PropertyName = "lapCount")]
        public int LapCount { get; set; }

        [JsonProperty(PropertyName = "allLapsHaveFieldPos")]
        public bool AllLapsHaveFieldPos { get; set; }

        [JsonProperty(PropertyName = "firstLapNr")]
        public int? FirstLapNr { get; set; }

        [JsonProperty(PropertyName = "lapsDriven")]
        public int LapsDriven { get; set; }

        /// <summary>
        /// The same enum is sent twice; this copy has no converter, so it follows the serializer's
        /// enum settings, which write the number by default.
        /// </summary>
        [JsonProperty(PropertyName = "classificationType")]
        public ClassificationTypeDto ClassificationType { get; set; }

        /// <summary>
        /// This copy is written as the enum name; the two properties are independent, so each must
        /// be assigned on its own.
        /// </summary>
        [JsonProperty(PropertyName = "classificationTypeString")]
        [JsonConverter(typeof(StringEnumConverter))]
        public ClassificationTypeDto ClassificationTypeString { get; set; }

        [JsonProperty(PropertyName = "sessionId")]
        public int SessionId { get; set; }
    }
}
