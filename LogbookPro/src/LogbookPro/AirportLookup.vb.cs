/*
 * Holds one airport's lookup result (name, location, coordinates, time-zone and sun data) and
 * formats it as multi-line text for display.
 */
using System;

namespace LogbookPro
{
	[Serializable()]
	public class AirportLookup
	{
		public string Name;
		public string Location;
		public Coordinate CoordDEC = new Coordinate();
		public double tz;
		public SunTime SunData;
		public TimeZoneData tzData;
		public bool HasData = false;
		public override string ToString()
		{
			// A '+' is placed before positive hour offsets only. The call reads tzData.UTCOffset,
			// so tzData must be set first.
			return string.Format("Name: {1}{0}Location: {2}{0}Coordinates:{0}{3}{0}Time Zone: UTC{5}{4}{0}Sun Times:{0}{6}{0}", Environment.NewLine, Name, Location, CoordDEC, tzData.UTCOffset, tzData.UTCOffset.Hours > 0 ? "+" : "", SunData);
		}

		public string ToNameLocationString
		{
			get
			{
				return string.Format("Name: {1}{0}Location: {2}{0}", Environment.NewLine, Name, Location);
			}
		}
	}
}
