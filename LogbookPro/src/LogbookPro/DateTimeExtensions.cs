using System;
using GaldaBex.Extensions;

namespace LogbookPro
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// Returns a fixed hour regardless of incoming date, useful if you just want to set the time component to a specific hour during creation of a date/time
        /// </summary>
        /// <param name="value">The incoming date/time</param>
        /// <param name="hourToUse">Must be a value from 0 to 23</param>
        /// <returns>Returns a date with the specified hour in the time component</returns>
        public static DateTime ToFixedHour(this DateTime value, int hourToUse)
        {
            // Minutes and seconds become zero and the Kind becomes Unspecified; an hour outside 0
            // to 23 throws.
            return new DateTime(value.Year, value.Month, value.Day, hourToUse, 0, 0);
        }

        /// <summary>
        /// Converts a value entered in the user's chosen zone to UTC. MinValue is passed through as
        /// an unset date.
        /// </summary>
        public static DateTime ToUtc(this DateTime value, SettingsFactory settings)
        {
            if (value == DateTime.MinValue) { return value; }

            switch ((TimeZoneMode)settings.TimeZoneMode)
            {
                case TimeZoneMode.DeviceLocal:
                    return DateTime.SpecifyKind(value, DateTimeKind.Local).ToUniversalTime();
                case TimeZoneMode.UTC:
                    return DateTime.SpecifyKind(value, DateTimeKind.Utc);
                case TimeZoneMode.Custom:
                    // An empty zone name or "UTC" in custom mode means the value is already UTC.
                    if (string.IsNullOrEmpty(settings.CustomTimeZone) || settings.CustomTimeZone == "UTC") { return DateTime.SpecifyKind(value, DateTimeKind.Utc); }
                    // "local" in any case means the device zone.
                    if (settings.CustomTimeZone.ToLower() == "local") { return DateTime.SpecifyKind(value, DateTimeKind.Local).ToUniversalTime(); }

                    return value.ToUtcFromOlson(settings.CustomTimeZone);
                default:
                    // Unknown modes return the value unchanged.
                    return value;
            }
        }

        /// <summary>
        /// Converts stored UTC into the user's display zone; MinValue stays unset.
        /// </summary>
        public static DateTime FromUtc(this DateTime value, SettingsFactory settings)
        {
            if (value == DateTime.MinValue) { return value; }

            // UTC ticks are NOT stored with a timezone, so assume UTC if nothing is set
            if (value.Kind == DateTimeKind.Unspecified)
            {
                value = DateTime.SpecifyKind(value, DateTimeKind.Utc);
            }

            switch ((TimeZoneMode)settings.TimeZoneMode)
            {
                case TimeZoneMode.DeviceLocal:
                    return value.ToLocalTime();
                case TimeZoneMode.UTC:
                    return value;
                case TimeZoneMode.Custom:
                    if (string.IsNullOrEmpty(settings.CustomTimeZone) || settings.CustomTimeZone == "UTC") { return value; }
                    if (settings.CustomTimeZone.ToLower() == "local") { return value.ToLocalTime(); }

                    // The converted wall-clock time is marked Utc, so later conversions will not
                    // shift it again.
                    return DateTime.SpecifyKind(value.ToOlsonFromUtc(settings.CustomTimeZone), DateTimeKind.Utc);
                default:
                    return value;
            }
        }

        /// <summary>
        /// Same as FromUtc but driven by the separate sync zone settings.
        /// </summary>
        public static DateTime ToSyncTimeZone(this DateTime value, SettingsFactory settings)
        {
            if (value == DateTime.MinValue) { return value; }

            // UTC ticks are NOT stored with a timezone, so assume UTC if nothing is set
            if (value.Kind == DateTimeKind.Unspecified)
            {
                value = DateTime.SpecifyKind(value, DateTimeKind.Utc);
            }

            switch ((TimeZoneMode)settings.SyncTimeZoneMode)
            {
                case TimeZoneMode.DeviceLocal:
                    return value.ToLocalTime();
                case TimeZoneMode.UTC:
                    return value;
                case TimeZoneMode.Custom:
                    if (string.IsNullOrEmpty(settings.SyncCustomTimeZone) || settings.SyncCustomTimeZone == "UTC") { return value; }
                    if (settings.SyncCustomTimeZone.ToLower() == "local") { return value.ToLocalTime(); }

                    return DateTime.SpecifyKind(value.ToOlsonFromUtc(settings.SyncCustomTimeZone), DateTimeKind.Utc);
                default:
                    return value;
            }
        }
    }
}
