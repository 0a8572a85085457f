/*
 * Explicit numbers fix each stored value; no member has value 1.
 */
namespace Teldebex.Motorized.EventResults.Dto.Models.Classification.Row
{
    public enum ClassificationStatusDto
    {
        Normal = 0,
        DNS = 2,
        DNF = 3,
        DQ = 4,
        Provisional = 5
    }
}
