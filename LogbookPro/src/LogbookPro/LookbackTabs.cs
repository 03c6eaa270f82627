/*
 * Lists the lookback screen's tabs: flights, hours, FAR 121 and FAR 135.
 */
namespace LogbookPro;

public enum LookbackTabs
{
    Flights,
    Hours,
    FAR121,
    FAR135
}
