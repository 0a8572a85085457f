/*
 * Points-merge classification, sealed, over PointsMergeRowDto rows. It carries session names and
 * count from the merge base, and its type always reads PointMerge.
 */
using Teldebex.Motorized.EventResults.Dto.Models.Classification.Row;
using Teldebex.Motorized.EventResults.Dto.Models.Common;
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.Classification
{
    public sealed class PointsMergeClassificationDto : MergeClassificationDto<PointsMergeRowDto>
    {
        [JsonProperty(PropertyName = "type")]
        public override ClassificationTypeDto Type
        {
            get { return ClassificationTypeDto.PointMerge; }
        }
    }
}
