/*
 * Practice and qualification classification over PracticeAndQualificationRowDto rows, with best
 * laps from the session base. Its type is a get-only override that always reads
 * PracticeAndQualification.
 */
using Teldebex.Motorized.EventResults.Dto.Models.Classification.Row;
using Teldebex.Motorized.EventResults.Dto.Models.Common;
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.Classification
{
    public sealed class PracticeAndQualificationClassificationDto : SessionClassificationDto<PracticeAndQualificationRowDto>
    {
        [JsonProperty(PropertyName = "type")]
        public override ClassificationTypeDto Type
        {
            get { return ClassificationTypeDto.PracticeAndQualification; }
        }
    }
}
