/*
 * Parses the strings made by ToTeldebexString back into time spans. It splits on ':' and '.',
 * reverses the pieces, and pairs them with units from milliseconds upward, so "1:23.456" becomes
 * 456 ms, 23 s and 1 min, which is 83.456 s.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Teldebex.Motorized.EventResults.Dto.Models.Common.Utils
{
    public class TimeSpanParser
    {
        /// <summary>
        /// Recursive: each call adds the first unit and recurses on the rest, and an empty list
        /// returns the running total.
        /// </summary>
        private static TimeSpan ConvertToTimeSpan(TimeSpan ts, IList<Tuple<TimeSpanPart, string>> timeSpanParts)
        {
            if (!timeSpanParts.Any())
            {
                return ts;
            }

            // A non-numeric part makes Convert.ToInt32 throw. The sign is dropped here, since a
            // leading "-" is applied once, at the end. The fraction is read as a whole millisecond
            // count, so it relies on the three digits that the formatter always writes.
            var valueAsInt = Math.Abs(Convert.ToInt32(timeSpanParts[0].Item2));
            switch (timeSpanParts[0].Item1)
            {
                case TimeSpanPart.Milliseconds:
                    ts = ts.Add(new TimeSpan(0, 0, 0, 0, valueAsInt));
                    break;
                case TimeSpanPart.Seconds:
                    // A value past its range is skipped silently rather than rejected, so "75.000"
                    // gives zero seconds.
                    if (valueAsInt >= 0 && valueAsInt <= 60)
                    {
                        ts = ts.Add(new TimeSpan(0, 0, 0, valueAsInt, 0));
                    }
                    break;
                case TimeSpanPart.Minutes:
                    if (valueAsInt >= 0 && valueAsInt <= 60)
                    {
                        ts = ts.Add(new TimeSpan(0, 0, valueAsInt, 0, 0));
                    }
                    break;
                case TimeSpanPart.Hours:
                    // No upper bound: TimeSpanExtensions folds days into hours, as in "26:03:04.005".
                    if (valueAsInt >= 0)
                    {
                        ts = ts.Add(new TimeSpan(0, valueAsInt, 0, 0, 0));
                    }
                    break;
                case TimeSpanPart.Days:
                    if (valueAsInt >= 0 && valueAsInt <= 365)
                    {
                        ts = ts.Add(new TimeSpan(valueAsInt, 0, 0, 0, 0));
                    }
                    break;
            }
            return ConvertToTimeSpan(ts, timeSpanParts.Skip(1).ToList());
        }

        /// <summary>
        /// Declaration order matters: Enum.GetValues returns members by value, and Zip pairs the
        /// reversed pieces from milliseconds upward. Zip also stops after five pieces.
        /// </summary>
        private enum TimeSpanPart
        {
            Milliseconds,
            Seconds,
            Minutes,
            Hours,
            Days
        }

        public static TimeSpan? Deserialize(string strTs)
        {

            if (string.IsNullOrEmpty(strTs))
            {
                return null;
            }
            var textParts = strTs.Split(new[] { ':', '.' }).Reverse();
            var timeSpanParts = Enum.GetValues(typeof(TimeSpanPart)).Cast<TimeSpanPart>().Zip(textParts, Tuple.Create).ToList();

            var ts = ConvertToTimeSpan(TimeSpan.Zero, timeSpanParts);

            // The sign is taken from the original text, so "-1:23.456" gives -83.456 s.
            return strTs.StartsWith("-") ? -ts : ts;
        }
    }
}
