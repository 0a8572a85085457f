namespace Teldebex.Motorized.EventResults.Dto.Models.Common
{
    /// <summary>
    /// Base for a class that wraps one value; TCustom is the wrapping class itself.
    /// </summary>
    public abstract class CustomValueType<TCustom, TValue>
        where TCustom : CustomValueType<TCustom, TValue>
    {
        protected readonly TValue _value;

        protected CustomValueType(TValue value)
        {
            _value = value;
        }
    }
}
