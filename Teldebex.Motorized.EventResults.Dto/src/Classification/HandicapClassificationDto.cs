/*
 * Handicap classification over race rows with best laps. Its type is a get-only override that
 * always reads Handicap, so JSON input cannot change it.
 */
using Teldebex.Motorized.EventResults.Dto.Models.Classification.Row;
using Teldebex.Motorized.EventResults.Dto.Models.Common;
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.Classification
{
    public class HandicapClassificationDto : SessionClassificationDto<RaceRowDto>
    {
        [JsonProperty(PropertyName = "type")]
        public override ClassificationTypeDto Type
        {
            get { return ClassificationTypeDto.Handicap; }
        }
    }

}
