/*
 * Qualification merge over QualificationMergeRowDto rows, with type fixed to QualificationMerge.
 * Unlike the other merges, it also carries best laps, declared here because MergeClassificationDto
 * has no such property.
 */
using Teldebex.Motorized.EventResults.Dto.Models.Classification.Row;
using Teldebex.Motorized.EventResults.Dto.Models.Common;
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.Classification
{
    public class QualificationMergeClassificationDto : MergeClassificationDto<QualificationMergeRowDto>
    {
        [JsonProperty(PropertyName = "type")]
        public override ClassificationTypeDto Type
        {
            get { return ClassificationTypeDto.QualificationMerge; }
        }

        [JsonProperty(PropertyName = "bestLaps")]
        public BestLapsDto BestLaps { get; set; }
    }
}
