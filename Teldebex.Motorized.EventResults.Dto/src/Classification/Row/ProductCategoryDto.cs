namespace Teldebex.Motorized.EventResults.Dto.Models.Classification.Row
{
    /// <summary>
    /// Stores transponder type
    /// </summary>
    public enum ProductCategoryDto
    {
        /// <summary>
        /// Other is 0, so an unset or unknown category deserializes to Other.
        /// </summary>
        Other,
        Flex = 100,
        X2 = 200,
        X2Link = 300
    }
}
