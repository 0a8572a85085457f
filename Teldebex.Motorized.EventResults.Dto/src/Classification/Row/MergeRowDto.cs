namespace Teldebex.Motorized.EventResults.Dto.Models.Classification.Row
{
    /// <summary>
    /// API JSON Row object
    /// </summary>
    public class MergeRowDto : RunRowDto, IMergeRowDto
    { }
}
