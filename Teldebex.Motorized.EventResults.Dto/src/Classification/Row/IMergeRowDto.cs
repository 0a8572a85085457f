namespace Teldebex.Motorized.EventResults.Dto.Models.Classification.Row
{
    /// <summary>
    /// Row of a classification that merges several sessions.
    /// </summary>
    public interface IMergeRowDto : IRunRowDto
    {
    }
}
