/*
 * Chooses which airport code system, IATA, ICAO or FAA, ranks first.
 */
namespace LogbookPro;

public enum NearbyAirportPriority
{
    IATA,
    ICAO,
    FAA,
}
