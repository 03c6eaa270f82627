using System;

namespace LogbookPro.Helpers
{
    /// <summary>
    /// Converts times between UTC and a base time zone, or between two zones. The "TodayAsReference" forms
    /// use the base zone's offset as it is today (so a time of day keeps today's daylight-saving state);
    /// ConvertUsingOffsets applies the zones' standard offsets only.
    /// </summary>
    public class TimeZoneConverter
    {
        readonly TimeZoneInfo _baseTimeZone;

        public TimeZoneConverter(TimeZoneInfo baseTimeZone)
        {
            _baseTimeZone = baseTimeZone ?? TimeZoneInfo.Local;
        }

        public DateTime ConvertFromUTC(DateTime utcDate)
        {
            return TimeZoneInfo.ConvertTimeFromUtc(DateTime.SpecifyKind(utcDate, DateTimeKind.Utc), _baseTimeZone);
        }

        public DateTime ConvertFromUtcTodayAsReference(DateTime sourceDate)
        {
            return DateTime.SpecifyKind(sourceDate, DateTimeKind.Unspecified) + _baseTimeZone.GetUtcOffset(DateTime.UtcNow);
        }

        public DateTime ConvertToUTC(DateTime dateValue)
        {
            return TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(dateValue, DateTimeKind.Unspecified), _baseTimeZone);
        }

        public DateTime ConvertToUtcTodayAsReference(DateTime sourceDate)
        {
            return DateTime.SpecifyKind(DateTime.SpecifyKind(sourceDate, DateTimeKind.Unspecified) - _baseTimeZone.GetUtcOffset(DateTime.UtcNow), DateTimeKind.Utc);
        }

        public DateTime Convert(DateTime inputTime, TimeZoneInfo fromTimeZone, TimeZoneInfo toTimeZone)
        {
            return TimeZoneInfo.ConvertTime(DateTime.SpecifyKind(inputTime, DateTimeKind.Unspecified), fromTimeZone, toTimeZone);
        }

        public DateTime ConvertUsingOffsets(DateTime inputTime, TimeZoneInfo fromTimeZone, TimeZoneInfo toTimeZone)
        {
            return DateTime.SpecifyKind(inputTime - fromTimeZone.BaseUtcOffset + toTimeZone.BaseUtcOffset, DateTimeKind.Unspecified);
        }
    }
}
