/*
 * Static helpers for normalising dates, converting between time zones, reporting UTC offsets and
 * daylight saving, formatting date strings, and looking up system time zones. Each conversion
 * method builds a new TimeZoneConverter for a base zone and passes the call to it. The offset and
 * zone-name helpers read either a given TimeZoneInfo or the process's current zone through
 * TimeZone.CurrentTimeZone. Two static caches fill on first use: the system zone list and, built
 * from it, a sorted list of display names with underscores turned into spaces. GetTimeZoneInfoById
 * matches ids in that same display form.
 */
using GaldaBex.Logging.Lite;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using LogbookPro.Helpers;

namespace LogbookPro
{
	public static class DateTimeUtils
	{
		/// <summary>
		/// Reused only while it holds at least one zone, so an empty or failed load is retried on
		/// the next call.
		/// </summary>
		private static List<TimeZoneInfo> _timeZoneInfoList;
		/// <summary>
		/// Built from the zone list, so it matches the ids accepted by GetTimeZoneInfoById.
		/// </summary>
		private static List<string> _timeZoneNames;

		public static DateTime GetDateStripTime(DateTime dt)
		{
			// Keeps only the calendar date and fixes the time at noon, marked Utc without
			// conversion; shifting that time by up to 12 hours either way keeps the same calendar
			// date.
			return new DateTime(dt.Year, dt.Month, dt.Day, 12, 0, 0, DateTimeKind.Utc);
		}
		public static DateTime GetDateTimeZeroSeconds(DateTime dt)
		{
			// Drops seconds and milliseconds and marks the value Utc without converting it.
			return new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, 0, DateTimeKind.Utc);
		}

		public static DateTime GetDateTimeNow(TimeZoneMode tzMode, TimeZoneInfo tzi)
        {
			// display UTC time depending on the timezone mode selected by the user
			if (tzMode == TimeZoneMode.DeviceLocal)
			{
				return DateTime.Now;
			}
			else if (tzMode == TimeZoneMode.UTC)
			{
				return DateTime.UtcNow;
			}
			else
			{
				// Any mode other than DeviceLocal or UTC converts the current UTC time into the
				// given zone.
				return ConvertTimeZones(DateTime.UtcNow, TimeZoneInfo.Utc, tzi);
			}
		}


		#region TimeZone converter
		public static DateTime ConvertFromUtc(TimeZoneInfo baseTimeZone, DateTime utcDate)
        {
			return GetConverter(baseTimeZone).ConvertFromUTC(utcDate);
		}

		public static DateTime ConvertFromUtcTodayAsReference(TimeZoneInfo baseTimeZone, DateTime sourceDate)
		{
			return GetConverter(baseTimeZone).ConvertFromUtcTodayAsReference(sourceDate);
		}

		public static DateTime ConvertToUtc(TimeZoneInfo baseTimeZone, DateTime dateValue)
		{
			return GetConverter(baseTimeZone).ConvertToUTC(dateValue);
		}

		public static DateTime ConvertToUtcTodayAsReference(TimeZoneInfo baseTimeZone, DateTime sourceDate)
		{
			return GetConverter(baseTimeZone).ConvertToUtcTodayAsReference(sourceDate);
		}

		public static DateTime ConvertTimeZones(DateTime inputTime, TimeZoneInfo fromTimeZone, TimeZoneInfo toTimeZone)
        {
			// The converter's base zone is always the machine's local zone here; only the from and
			// to zones come from the caller.
			return GetConverter(TimeZoneInfo.Local).Convert(inputTime, fromTimeZone, toTimeZone);
		}

		public static DateTime ConvertUsingOffsets(DateTime inputTime, TimeZoneInfo fromTimeZone, TimeZoneInfo toTimeZone)
		{
			return GetConverter(TimeZoneInfo.Local).ConvertUsingOffsets(inputTime, fromTimeZone, toTimeZone);
		}

		private static TimeZoneConverter GetConverter(TimeZoneInfo baseTimeZone)
		{
			// A new converter is created on every call and is never cached.
			return new TimeZoneConverter(baseTimeZone);
		}
		#endregion

		#region TimeZoneInfo
		public static int GetUtcOffsetMinutes(TimeZoneInfo tZone)
		{
			// The offset is taken at the current moment, so it includes daylight saving if that
			// applies now.
			return Convert.ToInt32(tZone.GetUtcOffset(DateTime.Now).TotalMinutes);
		}
		public static int GetUtcOffsetMinutes(DateTime inputDateTime, TimeZoneInfo tZone)
		{
			return Convert.ToInt32(tZone.GetUtcOffset(inputDateTime).TotalMinutes);
		}
		#endregion

		#region TimeZone
		public static TimeSpan GetUtcOffset()
		{
			return GetUtcOffset(DateTime.Now);
		}
		public static TimeSpan GetUtcOffset(DateTime inputDateTime)
		{
			// Uses the process's current zone, not a TimeZoneInfo, so the result follows the
			// machine setting.
			return TimeZone.CurrentTimeZone.GetUtcOffset(inputDateTime);
		}

		public static string GetUtcOffsetString()
		{
			return GetUtcOffsetString(DateTime.Now, TimeZoneInfo.Local);
		}
		public static string GetUtcOffsetString(TimeZoneInfo tZone)
		{
			return GetUtcOffsetString(DateTime.Now, tZone);
		}
		public static string GetUtcOffsetString(DateTime inputDateTime, TimeZoneInfo tZone)
		{
			int utcOffsetMinutes = GetUtcOffsetMinutes(inputDateTime, tZone);
			// Integer division truncates toward zero, so 330 minutes gives 5 and -300 gives -5.
			int utcOffset = utcOffsetMinutes / 60;
			int utcOffsetAdd = Math.Abs(utcOffsetMinutes % 60);
			// 330 minutes gives "UTC+5" plus ":30", so "UTC+5:30"; -300 gives "UTC-5" with no
			// minute part.
			string utcOffsetLabel = (utcOffset < 0) ? String.Format("UTC{0}", utcOffset) : (utcOffset == 0) ? "UTC" : String.Format("UTC+{0}", utcOffset);
			string utcOffsetAddLabel = (utcOffsetAdd != 0) ? String.Format(":{0:00}", utcOffsetAdd) : "";
			return String.Format("{0}{1}", utcOffsetLabel, utcOffsetAddLabel);
		}

		public static bool IsDST()
		{
			return IsDST(GetDSTCheckDateTime(DateTime.Now));
		}
		public static bool IsDST(DateTime inputDateTime)
		{
			return TimeZone.CurrentTimeZone.IsDaylightSavingTime(GetDSTCheckDateTime(inputDateTime));
		}
		private static DateTime GetDSTCheckDateTime(DateTime checkDate)
		{
			// if the current, system time lies within 3AM and 4AM, this fails due to boundary issues
			// adjust the timestamp to be at 2PM and check for this
			// this works because DST always starts in the morning hours, so any search between 3AM and 4AM will fail - thus adjusting to 2PM
			return new DateTime(checkDate.Year, checkDate.Month, checkDate.Day, 14, 0, 0, DateTimeKind.Local);
		}

		public static string GetTimeZoneStandardName()
		{
			return TimeZone.CurrentTimeZone.StandardName;
		}
		public static string GetTimeZoneDaylightName()
		{
			return TimeZone.CurrentTimeZone.DaylightName;
		}
		public static string GetTimeZoneName()
		{
			return IsDST() ? TimeZone.CurrentTimeZone.DaylightName : TimeZone.CurrentTimeZone.StandardName;
		}

		public static TimeSpan GetDaylightTimeDelta()
		{
			DaylightTime dLightTime = TimeZone.CurrentTimeZone.GetDaylightChanges(DateTime.Now.Year);
			return dLightTime.Delta;
		}
		#endregion

		/// <summary>
		/// Get a string for dual times.
		/// </summary>
		public static string GetDualTimes(TimeZoneInfo tZone)
        {
			DateTime dtLocal = DateTime.Now;

			int utcOffsetMinutes = GetUtcOffsetMinutes(tZone);
			int utcOffset = utcOffsetMinutes / 60;
			// The minute remainder is shown as hundredths of an hour, so 330 minutes gives
			// "5.50".
			int utcOffsetAdd = Math.Abs(utcOffsetMinutes % 60) * 100 / 60;

			// A 45-minute remainder gives 45 * 100 / 60 = 75, so an offset of 45 minutes shows as
			// "0.75" and then "+0.75"; a negative whole-hour part already carries its minus sign,
			// so no plus is added.
			string utcOffsetLabel = Convert.ToString((utcOffsetAdd > 0) ? String.Format("{0}.{1}", utcOffset, utcOffsetAdd) : Convert.ToString(utcOffset));
			if (!utcOffsetLabel.StartsWith("-"))
			{
				utcOffsetLabel = String.Format("+{0}", utcOffsetLabel);
			}

			return String.Format("{0}-user's local time (GMT {2}) / {1}-UTC", dtLocal.ToString("HH:mm:ss", CultureInfo.InvariantCulture), dtLocal.ToUniversalTime().ToString("HH:mm:ss", CultureInfo.InvariantCulture), utcOffsetLabel);
		}

		public static string GetHoursAndMinutes(int minutes)
		{
			int hour = minutes / 60;
			int mins = minutes % 60;

			// 135 gives "2 Hours 15 Minutes" and 120 gives "2 Hours".
			return String.Format("{0} Hours{1}", hour, Convert.ToString((mins == 0) ? "" : String.Format(" {0} Minutes", mins)));
		}

		public static DateTime GetEndOfMonth(DateTime inputDate)
		{
			int days = DateTime.DaysInMonth(inputDate.Year, inputDate.Month);
			// Returns midnight at the start of the last day and keeps the input's Kind; February
			// 2024 gives the 29th.
			return new DateTime(inputDate.Year, inputDate.Month, days, 0, 0, 0, inputDate.Kind);
		}

		public static string GetDateTagSuffix()
		{
			// Produces "_yyyy-MM-dd-HHmm" from the local clock with invariant digits.
			return String.Format("_{0}-{1}-{2}-{3}{4}",
				DateTime.Now.ToString("yyyy", CultureInfo.InvariantCulture),
				DateTime.Now.ToString("MM", CultureInfo.InvariantCulture),
				DateTime.Now.ToString("dd", CultureInfo.InvariantCulture),
				DateTime.Now.ToString("HH", CultureInfo.InvariantCulture),
				DateTime.Now.ToString("mm", CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// Converts a given DateTime into a sortable string.
		/// Should come out something like this: "_2010-04-09T08-22-35"
		/// </summary>
		/// <param name="DateToUse"></param>
		public static string GetSortableDateTime(DateTime DateToUse)
		{
			// The "s" pattern is culture-independent and gives yyyy-MM-ddTHH:mm:ss.
			return String.Format("_{0}", DateToUse.ToString("s")).Replace(":", "-");
		}

		/// <summary>
		/// Converts a given DateTime into a sortable string (UTC).
		/// Should come out something like this: "_2010-04-09 08-22-35Z"
		/// </summary>
		/// <param name="DateToUse"></param>
		public static string GetSortableDateTimeUTC(DateTime DateToUse)
		{
			// The "u" pattern formats the value as it stands and appends Z without converting it,
			// so callers must pass a UTC value.
			return String.Format("_{0}", DateToUse.ToString("u")).Replace(":", "-");
		}

		public static DateTime GetDateTimeUtcFromUNIXEpochTimeSeconds(long unixEpochSeconds)
		{
			DateTime EPOCH = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
			// 86400 seconds gives 1970-01-02 00:00 UTC; results outside the DateTime range throw.
			return EPOCH.AddSeconds(unixEpochSeconds);
		}
		
		public static List<TimeZoneInfo> GetTimeZoneInfoList()
		{
			// A list that is not empty is returned as is, so the system zones are read only once
			// per process.
			if (_timeZoneInfoList != null && (_timeZoneInfoList.Count > 0))
			{
				return _timeZoneInfoList;
			}

			_timeZoneInfoList = new List<TimeZoneInfo>();
			try
			{
				ReadOnlyCollection<TimeZoneInfo> timezones = TimeZoneInfo.GetSystemTimeZones();
				foreach (TimeZoneInfo tzi in timezones)
				{
					if (tzi != null)
					{
						_timeZoneInfoList.Add(tzi);
					}
				}
			}
			catch (Exception ex)
			{
				System.Diagnostics.Debug.Write(ex.Message);
				// Whatever zones were added before the exception stay in the list.
				Logger.LogException(ex.Message, ex, "GetTimeZoneInfoList");
			}
			return _timeZoneInfoList;
		}

		public static List<string> GetTimeZoneNameList()
		{
			if (_timeZoneNames != null && (_timeZoneNames.Count > 0))
			{
				return _timeZoneNames;
			}

			_timeZoneNames = new List<string>();
			List<TimeZoneInfo> ztLookupList = GetTimeZoneInfoList();
			foreach (TimeZoneInfo tzi in ztLookupList)
			{
				try
				{
					if (tzi != null)
					{
						// Underscores become spaces, the same form GetTimeZoneInfoById compares
						// against.
						_timeZoneNames.Add(tzi.Id.Replace("_", " "));
					}
				}
				catch { } // Ignore
			}
			_timeZoneNames.Sort();
			return _timeZoneNames;
		}

		/// <summary>
		/// Returns the TimeZoneInfo for the given time zone id, or the local time zone if none matches.
		/// </summary>
		/// <param name="timeZoneInfoId"></param>
		public static TimeZoneInfo GetTimeZoneInfoById(string timeZoneInfoId)
		{
			int foundIndex = 0;
			try
			{
				// "UTC" and "LOCAL" match in any letter case; a null id throws here, is logged,
				// and falls through to the local zone.
				if (timeZoneInfoId.ToUpperInvariant() == "UTC")
				{
					return TimeZoneInfo.Utc;
				}
				else if (timeZoneInfoId.ToUpperInvariant() == "LOCAL")
				{
					return TimeZoneInfo.Local;
				}

				List<TimeZoneInfo> ztLookupList = GetTimeZoneInfoList();
				for (foundIndex = 0; foundIndex < ztLookupList.Count; foundIndex++)
				{
					TimeZoneInfo ztLookup = ztLookupList[foundIndex];
					// All other ids must match exactly, including letter case, after underscores
					// become spaces.
					if (ztLookup.Id.Replace("_", " ") == timeZoneInfoId)
					{
						return ztLookup;
					}
				}
			}
			catch (Exception ex)
			{
				Logger.LogException(ex.Message, ex, "GetTimeZoneInfoById");
			}
			// An id that matches nothing silently yields the machine's local zone.
			return TimeZoneInfo.Local;
		}
	}
}
