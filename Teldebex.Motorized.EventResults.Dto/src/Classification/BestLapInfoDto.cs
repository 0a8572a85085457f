/*
 * Carries one best-lap entry for JSON: a result class, a name and a nullable finish position
 * within the whole field.
 */
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.Classification
{
   public class BestLapInfoDto
   {
       [JsonProperty(PropertyName = "resultClass")]
       public string ResultClass { get; set; }

       [JsonProperty(PropertyName = "name")]
       public string Name { get; set; }

       [JsonProperty(PropertyName = "fieldFinishPosition")]
       public int? FieldFinishPosition { get; set; }
    }
}
