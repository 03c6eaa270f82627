/*
 * Holds one day's sun event times for a place, with flags for the all-day and all-night cases, and
 * reports which events are present. An unset DateTime field counts as absent because each Has
 * property tests for a value later than DateTime.MinValue.
 */
using System;
using System.Globalization;

using GaldaBex;
using GaldaBex.Core;
using GaldaBex.Extensions;

namespace GaldaBex.Core
{
	//  http://www.usno.navy.mil/USNO/astronomical-applications/data-services/rs-one-year-us
	public class SunTime
	{

		public Boolean IsAllNightTime;
		public Boolean IsAllDayTime;

		public Boolean HasData
		{
			// True when either the all-day or the all-night flag is set, or when both sunrise and
			// sunset are set; only one of the two is not enough.
			get { return this.IsAllDayTime || this.IsAllNightTime || (this.HasSunset && this.HasSunrise); }
		}

		public Boolean HasSunrise
		{
			get { return this.Sunrise > DateTime.MinValue; }
		}

		public Boolean HasSunset
		{
			get { return this.Sunset > DateTime.MinValue; }
		}

		public Boolean HasTwilightSunrise
		{
			get { return this.TwilightSunrise > DateTime.MinValue; }
		}

		public Boolean HasTwilightSunset
		{
			get { return this.TwilightSunset > DateTime.MinValue; }
		}

		public DateTime Sunset;
		public DateTime Sunrise;
		public DateTime SolarNoon;

		public DateTime TwilightSunrise;

		public DateTime TwilightSunset;

		public override string ToString()
		{
			// Each time prints as HHmm labelled UTC, and an unset field prints as 0000.
			return String.Format(CultureInfo.InvariantCulture,
				"Twilight (Morning): {1} UTC{0}Sunrise: {2} UTC{0}Sunset: {3} UTC{0}Twilight (Evening): {4} UTC",
				Environment.NewLine,
				this.TwilightSunrise.ToString("HHmm"),
				this.Sunrise.ToString("HHmm"),
				this.Sunset.ToString("HHmm"),
				this.TwilightSunset.ToString("HHmm"));
		}

	}

}
