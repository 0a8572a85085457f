namespace Teldebex.Motorized.EventResults.Dto.Models.Common
{
    public enum FlagsDto
    {
        /// <summary>
        /// There is no member for 0, so a default FlagsDto does not match any named flag.
        /// </summary>
        GREEN = 1,      // GREEN flag 
        YELLOW = 2,     // YELLOW flag 
        RED = 3         // RED flag 
    }
}
