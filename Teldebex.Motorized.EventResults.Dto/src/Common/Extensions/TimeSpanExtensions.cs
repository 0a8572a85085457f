/*
 * Formats time spans as compact timing strings and picks the layout by absolute size. One hour or
 * more gives total hours with days folded in; one minute or more gives minutes and seconds; one
 * second or more gives seconds; anything smaller gives a leading zero. There are always three
 * fraction digits. TimeSpanParser reads these strings back.
 */
using System;

namespace Teldebex.Motorized.EventResults.Dto.Models.Common.Extensions
{
    public static class TimeSpanExtensions
    {
        private const string PositiveOneDigitSecondsFormat = @"s\.fff";
        private const string PositiveTwoDigitSecondsFormat = @"ss\.fff";
        private const string PositiveMinutesFormat = @"mm\:ss\.fff";
        private const string NegativeFormat = @"\-";
        private const string NegativeOneDigitSecondsFormat = @"\-s\.fff";

        /// <summary>
        /// Custom TimeSpan formats never print a sign, so the minus sign is added here for negative
        /// values.
        /// </summary>
        private static readonly Func<TimeSpan, string, string> SetSign = (v, s) =>  v >= TimeSpan.Zero ? s : "-" + s;

        /// <summary>
        /// Strips leading zeros from the fixed two-digit fields, for example "01:23.456" becomes
        /// "1:23.456" and "05.123" becomes "5.123".
        /// </summary>
        private static readonly Func<TimeSpan, string, string> FormatTimeSpan = (v, format) => v.ToString(format).TrimStart('0');

        
        public static string ToTeldebexString(this TimeSpan? ts)
        {
            if (ts != null)
            {
                return ts.Value.ToTeldebexString();
            }
            return null;
        }

        public static string ToTeldebexString(this TimeSpan ts)
        {
            if (ts == TimeSpan.Zero)
            {
                return ts.ToString(PositiveOneDigitSecondsFormat);
            }

            var totalHours = Math.Abs(ts.TotalHours);
            if (totalHours >= 1)
            {
                var absoluteTimeSpan = new TimeSpan(Math.Abs(ts.Ticks));

                // Days become hours, for example 1 day 2 h 3 min 4.005 s gives "26:03:04.005".
                var formattedRep =
                    $"{(absoluteTimeSpan.Days * 24) + absoluteTimeSpan.Hours}:{absoluteTimeSpan.Minutes:00}:{absoluteTimeSpan.Seconds:00}.{absoluteTimeSpan.Milliseconds:000}";

                return SetSign(ts,formattedRep);
            }

            var totalMinutes = Math.Abs(ts.TotalMinutes);
            if (totalMinutes >= 1)
            {
                return SetSign(ts, FormatTimeSpan(ts,PositiveMinutesFormat));
            }

            var totalSeconds = Math.Abs(ts.TotalSeconds);
            if (totalSeconds >= 1)
            {
                return SetSign(ts,FormatTimeSpan(ts, PositiveTwoDigitSecondsFormat));
            }

            // Below one second, no zeros are trimmed, so -0.25 s gives "-0.250" and 0.25 s gives
            // "0.250".
            if (ts < TimeSpan.Zero)
            {
                return ts.ToString(NegativeOneDigitSecondsFormat);
            }

            return ts.ToString(PositiveOneDigitSecondsFormat);
        }
    }
}
