/*
 * Builds page addresses on a flight statistics website for flights, airports and regional delay
 * maps by string formatting. Flight-level methods first pass the airline code and flight number
 * through GetAirlineCodeAndFlightNumber, which splits a combined value such as 'AA1545' into its
 * code and its number. Airport methods uppercase the code and, where the option exists, add a
 * mobile path segment or a desktop-override query flag. GetRegion maps the region enum to the text
 * that the delay map query expects.
 */
using System;
using System.Text.RegularExpressions;

using GaldaBex.Core;

namespace GaldaBex.Core.Sites
{
	public static class FlightStats
	{
		public enum FlightStatsRegion
		{
			NorthAmerica,
			Europe,
			Asia,
			USFAA
		}

        /// <summary>
        /// The true argument to Obsolete makes any call to this method a compile-time error, and
        /// the message names GetFlightInfoFromFlightStatsLookup as the replacement.
        /// </summary>
        [Obsolete("Use GetFlightInfoFromFlightStatsLookup", true)]
        public static String GetFlightInfo(DateTime scheduledOut, string airlineICAO, String flightNumber, String departureAirportICAO, String destinationAirportICAO, Boolean useMobileSite = false, Boolean forceDesktopSite = false)
        {
            Tuple<String, String> flightData = GetAirlineCodeAndFlightNumber(airlineICAO, flightNumber);
            return String.Format("https://www.flightstats.com/v2/flight-tracker/{0}/{1}?year={2}&month={3}&date={4}",
                            flightData.Item1, flightData.Item2, scheduledOut.Year, scheduledOut.Month, scheduledOut.Day);
        }

        public static String GetFlightInfoFromFlightStatsLookup(String flightStatsFlightId, string flightStatusCarrierCode, String flightNumber, DateTime scheduledOrActualOut)
        {
            // Year, month and day are written as plain integers without padding, so month 3 and
            // day 5 give month=3&date=5. The site's own flight id is appended as flightId.
            return String.Format("https://www.flightstats.com/v2/flight-tracker/{0}/{1}?year={2}&month={3}&date={4}&flightId={5}",
                                 flightStatusCarrierCode, flightNumber, scheduledOrActualOut.Year, scheduledOrActualOut.Month, scheduledOrActualOut.Day, flightStatsFlightId);
        }

		public static String GetAirportOverviewUrl(String airportCode, Boolean useMobileSite = false, Boolean forceDesktopSite = false)
		{
			// Placeholder {1} comes before {0} in the format: useMobileSite inserts 'Mobile/' into
			// the path and forceDesktopSite appends the ignoreMobileOverride flag. Both can be set
			// at once.
			return String.Format("http://www.flightstats.com/go/{1}Airport/airportDetails.do?airportCode={0}{2}", airportCode.ToUpper(), useMobileSite ? "Mobile/" : "", forceDesktopSite ? "&ignoreMobileOverride=true" : "");
		}

        public static String GetDeparturesUrl(String airportCode, Boolean useMobileSite = false, Boolean forceDesktopSite = false)
		{
            // Departures and arrivals use the same page and differ only by airportQueryType, which
            // is 0 here and 1 in GetArrivalsUrl.
            return String.Format("http://www.flightstats.com/go/{1}FlightStatus/flightStatusByAirport.do?airportCode={0}&airportQueryType=0{2}", airportCode.ToUpper(), useMobileSite ? "Mobile/" : "", forceDesktopSite ? "&ignoreMobileOverride=true" : "");
		}
	
		public static String GetArrivalsUrl(String airportCode, Boolean useMobileSite = false, Boolean forceDesktopSite = false)
		{
            return String.Format("http://www.flightstats.com/go/{1}FlightStatus/flightStatusByAirport.do?airportCode={0}&airportQueryType=1{2}", airportCode.ToUpper(), useMobileSite ? "Mobile/" : "", forceDesktopSite ? "&ignoreMobileOverride=true" : "");
		}

		public static String GetTerminalMapsUrl(String airportCode)
		{
			return String.Format("http://www.flightstats.com/go/AirportTerminalMaps/airportTerminalMaps.do?airportCode={0}&ignoreMobileOverride=true", airportCode.ToUpper());
		}
				
		public static String GetWeatherUrl(String airportCode)
		{
			return String.Format("http://www.flightstats.com/go/Airport/weather.do?airportCode={0}&ignoreMobileOverride=true", airportCode.ToUpper());
		}
		
		public static String GetTrackerUrl(String airportCode)
		{
			return String.Format("http://www.flightstats.com/go/AirportTracker/airportTracker.do?airportCode={0}&ignoreMobileOverride=true", airportCode.ToUpper());
		}
		
		public static String GetDelaysUrl(String airportCode)
		{
			return String.Format("http://www.flightstats.com/go/Airport/delays.do?airportCode={0}&ignoreMobileOverride=true", airportCode.ToUpper());
		}

		public static String GetDelayMapUrl(FlightStatsRegion region)
		{
			return String.Format("http://www.flightstats.com/go/Airport/currentAirportDelays.do?region={0}&ignoreMobileOverride=true", GetRegion(region));
		}

		public static String TerminalGuides()
		{
			return ("http://www.flightstats.com/go/AirportTerminalMaps/airportTerminalGuide.do?ignoreMobileOverride=true");
		}
		
		public static String OnTimePerformanceUrl(String airlineICAO, String flightNumber, String departureAirportICAO, String destinationAirportICAO)
		{
		    // Splits a combined value such as 'DL 123' into 'DL' and '123' so that each goes into
		    // its own query parameter.
		    Tuple<String, String> flightData = GetAirlineCodeAndFlightNumber(airlineICAO, flightNumber);
		    
			return String.Format("http://www.flightstats.com/go/FlightRating/flightRatingByFlight.do?airlineCode={0}&flightNumber={1}&departureAirportCode={2}&arrivalAirportCode={3}&ignoreMobileOverride=true", flightData.Item1, flightData.Item2, departureAirportICAO, destinationAirportICAO);
		}
		private static String GetRegion(FlightStatsRegion region)
		{
			switch (region)
			{
				case FlightStatsRegion.NorthAmerica:
					return "northAmerica";
				case FlightStatsRegion.Europe:
					return "europe";
				case FlightStatsRegion.Asia:
					return "asia";
				case FlightStatsRegion.USFAA:
					return "usFAA";
				// Any value outside the four named members, such as one produced by a cast, falls
				// back to the North America region text.
				default:
					return "northAmerica";
			}
		}

	    private static Tuple<string, string> GetAirlineCodeAndFlightNumber(string airlineIATA, string flightNumber)
	    {
            // Null or empty input yields two empty strings rather than echoing the airline code.
            if (String.IsNullOrEmpty(flightNumber))
            {
                return new Tuple<string, string>("", "");
            }

	        try
	        {
	            // A leading digit means the number carries no code, so the given airline code is
	            // paired with it unchanged.
	            if (char.IsDigit(flightNumber[0]))
	            {
                    return new Tuple<string, string>(airlineIATA, flightNumber);
	            }
	            else
	            {
	                // Spaces are removed first so that 'AA 1545' matches the same way as 'AA1545'.
	                // The first letters-then-digits run wins, giving ('AA', '1545'). If nothing
	                // matches, both groups are empty, so the result is two empty strings rather
	                // than the input.
	                string f2 = flightNumber.Replace(" ", "");
	                Regex r = new Regex(@"(?<Alpha>[a-zA-Z]+)(?<Numeric>[0-9]+)");
	                Match m = r.Match(f2);
	                String f3 = m.Groups["Alpha"].Value; //AA
	                String f4 = m.Groups["Numeric"].Value; //1545
	                return new Tuple<string, string>(f3, f4);
	            }
	        }
	        catch
	        {
                // Any exception falls back to returning the inputs unchanged.
                return new Tuple<string, string>(airlineIATA, flightNumber);
	        }
	    }
    }
}
