/*
 * Holds a base offset from UTC and an extra daylight-saving offset, and combines them into whole
 * minutes for a given date.
 */
using System;

using GaldaBex;
using GaldaBex.Core;
using GaldaBex.Extensions;

namespace GaldaBex.Core
{
	public class TimeZoneData
	{
		public TimeSpan UTCOffset;

		public TimeSpan DSTOffset;

		public override string ToString()
		{
			return string.Format("Offset: {0} DST {1}", this.UTCOffset, this.DSTOffset);
		}

		public bool IsDst(DateTime referenceDate)
		{
			// This is judged by the local system time zone, not by the stored offsets.
			return TimeZoneInfo.Local.IsDaylightSavingTime(referenceDate);
		}

		public Int32 TotalOffsetMinutes(DateTime referenceDate)
		{
			// With a UTCOffset of -5h and a DSTOffset of 1h, a daylight-saving date gives -300 +
			// 60 = -240 minutes; any other date gives -300.
			if (IsDst(referenceDate))
			{
				return this.UTCOffset.TotalMinutes.ToInt() + this.DSTOffset.TotalMinutes.ToInt();
			}
			else
			{
				return this.UTCOffset.TotalMinutes.ToInt();
			}
		}

	}

}
