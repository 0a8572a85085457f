/*
 * ISO date converter narrowed to year-month-day, so any time of day is dropped when writing.
 */
using Newtonsoft.Json.Converters;

namespace Teldebex.Motorized.EventResults.Dto.Models.Common.Converters
{
    internal class JsonDateConverter : IsoDateTimeConverter
    {
        public JsonDateConverter()
        {
            DateTimeFormat = "yyyy-MM-dd";
        }
    }
}
