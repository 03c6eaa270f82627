/*
 * Builds page addresses on a flight-tracking website from flight or airport identifiers using only
 * string formatting, with no network access. One method makes a dated link to a single flight leg,
 * one makes an undated history link, and the rest make airport resource pages that differ only in
 * their path segment. Airport codes are uppercased wherever they appear; airline codes and flight
 * numbers are inserted unchanged.
 */
using System;

using GaldaBex.Core;

namespace GaldaBex.Core.Sites
{
	public static class FlightAware
	{
		/// <param name="scheduledOutUTC">UTC</param>
		public static String GetFlightTrackingUrl(DateTime scheduledOutUTC, String airlineICAO, string flightNumber, String departureAirportICAO, String destinationAirportICAO)
		{
			// A flight number that starts with a digit gets the airline ICAO prefix, so '127' with
			// 'UAL' becomes 'UAL127'. One starting with a letter is taken to carry its own code
			// and is used alone. An empty flightNumber throws here because index 0 does not exist.
			if (char.IsDigit(flightNumber[0]))
	        {
                // Date and time come from scheduledOutUTC as yyyyMMdd and HHmm followed by a
                // literal Z, so 14:05 becomes 1405Z. The value is formatted as it is and is not
                // converted from local time.
                return String.Format("https://flightaware.com/live/flight/{0}{1}/history/{2}/{3}Z/{4}/{5}",
                                     airlineICAO, flightNumber, scheduledOutUTC.ToString("yyyyMMdd"),
                                     scheduledOutUTC.ToString("HHmm"), departureAirportICAO.ToUpper(),
                                     destinationAirportICAO.ToUpper());
	        }
	        else
	        {
                return String.Format("https://flightaware.com/live/flight/{0}/history/{1}/{2}Z/{3}/{4}",
                                     flightNumber, scheduledOutUTC.ToString("yyyyMMdd"),
                                     scheduledOutUTC.ToString("HHmm"), departureAirportICAO.ToUpper(),
                                     destinationAirportICAO.ToUpper());
	        }
		}

		public static String GetFlightHistoryLink(string airlineICAO, String flightNumber)
		{
			// Unlike the dated link, this one always concatenates code and number, even when
			// flightNumber already starts with letters.
			return "https://flightaware.com/live/flight/" + airlineICAO + flightNumber + "/history";
		}

		public static String GetWeatherUrl(String airportCode)
		{
			return String.Format("https://flightaware.com/resources/airport/{0}/weather", airportCode.ToUpper());
		}

		public static String GetMapAndDiagramUrl(String airportCode)
		{
			return String.Format("https://flightaware.com/resources/airport/{0}/map", airportCode.ToUpper());
		}

		public static String GetAirportDiagramImageUrl(String airportCode)
		{
			return String.Format("https://flightaware.com/resources/airport/{0}/APD/AIRPORT+DIAGRAM/png/1", airportCode.ToUpper());
		}

		public static String GetAirportDiagramPDFUrl(String airportCode)
		{
			return String.Format("https://flightaware.com/resources/airport/{0}/APD/AIRPORT+DIAGRAM/pdf", airportCode.ToUpper());
		}

		public static String GetAllDeparturePlatesUrl(String airportCode)
		{
			return String.Format("https://flightaware.com/resources/airport/{0}/DP/all/pdf", airportCode.ToUpper());
		}

		public static String GetAllApproachPlatesUrl(String airportCode)
		{
			return String.Format("https://flightaware.com/resources/airport/{0}/IAP/all/pdf", airportCode.ToUpper());
		}

		public static String GetAllSTARUrl(String airportCode)
		{
			return String.Format("https://flightaware.com/resources/airport/{0}/STAR/all/pdf", airportCode.ToUpper());
		}

		public static String GetIFRPlatesUrl(String airportCode)
		{
			return String.Format("https://flightaware.com/resources/airport/{0}/procedures", airportCode.ToUpper());
		}

		public static String GetAirportInfoUrl(String airportCode)
		{
			return String.Format("https://flightaware.com/resources/airport/{0}/summary", airportCode.ToUpper());
		}

		public static String GetFlightTrackerUrl(String airportCode)
		{
			return String.Format("https://flightaware.com/live/airport/{0}", airportCode.ToUpper());
		}
	}
}
