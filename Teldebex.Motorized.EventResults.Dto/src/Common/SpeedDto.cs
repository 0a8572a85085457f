/*
 * Speed value wrapped around a double, built only through implicit conversion from double.
 */
namespace Teldebex.Motorized.EventResults.Dto.Models.Common
{
    public class SpeedDto : CustomValueType<SpeedDto, double>
    {
        private SpeedDto(double value)
            : base(value)
        {
        }

        public static implicit operator SpeedDto(double value)
        {
            return new SpeedDto(value);
        }

        /// <summary>
        /// Reads the field without a null check, so converting a null SpeedDto to double throws.
        /// </summary>
        public static implicit operator double(SpeedDto custom)
        {
            return custom._value;
        }
    }
}
