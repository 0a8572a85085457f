/*
 * Race classification over RaceRowDto rows with best laps from the session base. Its type is a
 * get-only override that always reads Race.
 */
using Teldebex.Motorized.EventResults.Dto.Models.Classification.Row;
using Teldebex.Motorized.EventResults.Dto.Models.Common;
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.Classification
{
    public class RaceClassificationDto : SessionClassificationDto<RaceRowDto>
    {
        [JsonProperty(PropertyName = "type")]
        public override ClassificationTypeDto Type
        {
            get { return ClassificationTypeDto.Race; }
        }
    }
}
