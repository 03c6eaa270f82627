using System;

namespace GaldaBex.Extensions
{
    public static class NumberExtensions
    {
        /// <summary>
        /// Truncates toward zero; use ToIntRounded for the nearest whole number.
        /// </summary>
        public static int ToInt(this double value)
        {
            return (int)value;
        }

        /// <summary>
        /// Rounds to the nearest whole number, halves away from zero.
        /// </summary>
        public static int ToIntRounded(this double value)
        {
            return (int)Math.Round(value, MidpointRounding.AwayFromZero);
        }

        public static double ToRadian(this double degrees)
        {
            return degrees * Math.PI / 180.0;
        }

        public static double ToDegree(this double radians)
        {
            return radians * 180.0 / Math.PI;
        }
    }

    public static class DateExtensions
    {
        /// <summary>
        /// Rounds to the nearest minute (30 seconds and more go up), keeping the Kind.
        /// </summary>
        public static DateTime RoundToNearestMinute(this DateTime value)
        {
            var ticks = value.Ticks + TimeSpan.TicksPerMinute / 2;
            return new DateTime(ticks - ticks % TimeSpan.TicksPerMinute, value.Kind);
        }

        /// <summary>
        /// The last tick of the same calendar day (23:59:59.9999999). MinValue, the "never set"
        /// date, stays MinValue.
        /// </summary>
        public static DateTime ToMidnight(this DateTime value)
        {
            return value == DateTime.MinValue ? value : value.Date.AddDays(1).AddTicks(-1);
        }

        /// <summary>
        /// Converts a wall-clock time in the given IANA (Olson) zone to UTC.
        /// </summary>
        public static DateTime ToUtcFromOlson(this DateTime value, string olsonId)
        {
            var zone = TimeZoneInfo.FindSystemTimeZoneById(olsonId);
            return TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(value, DateTimeKind.Unspecified), zone);
        }

        /// <summary>
        /// Converts a UTC time to the wall-clock time of the given IANA (Olson) zone.
        /// </summary>
        public static DateTime ToOlsonFromUtc(this DateTime value, string olsonId)
        {
            var zone = TimeZoneInfo.FindSystemTimeZoneById(olsonId);
            return TimeZoneInfo.ConvertTimeFromUtc(DateTime.SpecifyKind(value, DateTimeKind.Utc), zone);
        }
    }
}
