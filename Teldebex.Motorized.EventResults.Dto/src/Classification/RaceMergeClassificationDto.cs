/*
 * Race merge classification, sealed, over RaceMergeRowDto rows. It carries session names and count
 * from the merge base, and its type always reads RaceMerge.
 */
using Teldebex.Motorized.EventResults.Dto.Models.Classification.Row;
using Teldebex.Motorized.EventResults.Dto.Models.Common;
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.Classification
{
    public sealed class RaceMergeClassificationDto : MergeClassificationDto<RaceMergeRowDto>
    {
        [JsonProperty(PropertyName = "type")]
        public override ClassificationTypeDto Type
        {
            get { return ClassificationTypeDto.RaceMerge; }
        }
    }
}
