/*
 * Builds a page address for one flight by joining airline code and flight number into a single
 * callsign parameter, next to the departure and arrival airports; all values go in as given, with
 * no case change or escaping.
 */
using System;
using GaldaBex.Core;

namespace GaldaBex.Core.Sites
{
    public static class FAA
    {
        public static String GetEDCTUrl(String airlineCode, String flightNumber, String departureAirportICAO, String destinationAirportICAO)
        {
            // https://www.fly.faa.gov/edct/jsp/showEDCT.jsp?callsign=UAL127&dept=KORD&arr=KSFO
            return String.Format("https://www.fly.faa.gov/edct/jsp/showEDCT.jsp?callsign={0}{1}&dept={2}&arr={3}", airlineCode, flightNumber, departureAirportICAO, destinationAirportICAO);
        }        
    }
}
