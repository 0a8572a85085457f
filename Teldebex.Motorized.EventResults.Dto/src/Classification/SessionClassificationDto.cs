/*
 * Adds best laps to run classifications whose rows implement ISessionRowDto, such as race,
 * handicap, time-trial and practice results.
 */
using Teldebex.Motorized.EventResults.Dto.Models.Classification.Row;
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.Classification
{
    public abstract class SessionClassificationDto<T> : RunClassificationDto<T>, ISessionClassificationDto<T>
    where T : ISessionRowDto
    {
        [JsonProperty(PropertyName = "bestLaps")]
        public BestLapsDto BestLaps { get; set; }
    }
}
