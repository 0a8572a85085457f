/*
 * Flat, non-generic shape of a classification for JSON. It holds the type, written as its enum
 * name, along with best laps, rows, class names, session names, session count, and session and
 * event ids. Unlike the generic RunClassificationDto hierarchy, one object carries both the
 * session fields and the merge fields.
 */
using System.Collections.Generic;
using Teldebex.Motorized.EventResults.Dto.Models.Classification.Row;
using Teldebex.Motorized.EventResults.Dto.Models.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Teldebex.Motorized.EventResults.Dto.Models.Classification
{
    public class ClassificationDto
    {
        public ClassificationDto()
        {
            // BestLaps starts as an empty object rather than null, so it serializes as an object
            // even when nothing is assigned to it.
            BestLaps = new BestLapsDto();
        }
        [JsonProperty(PropertyName = "type")]
        [JsonConverter(typeof(StringEnumConverter))]
        public ClassificationTypeDto Type { get; set; }

        [JsonProperty(PropertyName = "bestLaps")]
        public BestLapsDto BestLaps { get; set; }

        [JsonProperty(PropertyName = "rows")]
        public List<ClassificationRowDto> Rows { get; set; }

        [JsonProperty(PropertyName = "classes")]
        public List<string> Classes { get; set; }

        [JsonProperty(PropertyName = "sessionNames")] 
        public List<string> SessionNames { get; set; }

        [JsonProperty(PropertyName = "nrOfSessions")]
        public int NrOfSessions { get; set; }

        [JsonProperty(PropertyName = "sesId")]
        public int SessionId { get; set; }

        [JsonProperty(PropertyName = "evntId")]
        public int EventId { get; set; }
    }
}
