/*
 * Holds a latitude and longitude as strings, parses them to doubles on demand, and formats them in
 * three text layouts that each report "Invalid Coordinate" when either part is empty.
 */
using System;
using System.Globalization;

namespace LogbookPro
{

	public class Coordinate
	{
		public string Latitude;
		public string Longitude;

		public Coordinate()
		{
		}

		public Coordinate(string lat, string lon)
		{
			Latitude = lat;
			Longitude = lon;
		}

		public double LatitudeAsDouble
		{
			get
			{
				// Parses with the invariant culture, so "47.5" reads the same under any device
				// locale; empty or non-numeric text throws.
				return double.Parse(Latitude, NumberStyles.Float, CultureInfo.InvariantCulture);
			}
		}

		public double LongitudeAsDouble
		{
			get
			{
				return double.Parse(Longitude, NumberStyles.Float, CultureInfo.InvariantCulture);
			}
		}

		public void Clear()
		{
			// Empty strings make IsValid false.
			Latitude ="";
			Longitude ="";
		}

		public bool IsValid
		{
			get
			{
                // Checks only for non-empty text, not that the text parses as a number.
                return !string.IsNullOrEmpty(Latitude) && !string.IsNullOrEmpty(Longitude);
            }
		}

		public override string ToString()
		{
            if (string.IsNullOrEmpty(Latitude) || string.IsNullOrEmpty(Longitude))
			{
				return "Invalid Coordinate";
			}
			else
			{
				return string.Format("[ {0} / {1} ]", Latitude, Longitude);
			}

		}

		public string ToStringNoBrackets
		{
			get
			{
                if (string.IsNullOrEmpty(Latitude) || string.IsNullOrEmpty(Longitude))
				{
					return "Invalid Coordinate";
				}
				else
				{
					return string.Format("{0} / {1}", Latitude, Longitude);
				}
			}
		}

		public string ToOverUnderString
		{
			get
			{
                if (string.IsNullOrEmpty(Latitude) || string.IsNullOrEmpty(Longitude))
				{
					return "Invalid Coordinate";
				}
				else
				{
					return string.Format("{0}" + Environment.NewLine + "{1}", Latitude, Longitude);
				}
			}
		}
	}
}
