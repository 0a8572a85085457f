/*
 * Base for classifications merged from several sessions. It adds session names and a session count
 * to the type, rows and classes of RunClassificationDto. The count is a separate property and is
 * not derived from the list.
 */
using System.Collections.Generic;
using Teldebex.Motorized.EventResults.Dto.Models.Classification.Row;
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.Classification
{
    public abstract class MergeClassificationDto<T> : RunClassificationDto<T>, IMergeClassificationDto<T>
        where T : IMergeRowDto
    {
        [JsonProperty(PropertyName = "sessionNames")]
        public List<string> SessionNames { get; set; }

        [JsonProperty(PropertyName = "nrOfSessions")]
        public int NrOfSessions { get; set; }
    }
}
