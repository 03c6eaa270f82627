/*
 * Lists the columns a schedule import can show, from date through deadhead.
 */
namespace LogbookPro;

public enum ScheduleImporterColumns
{
    Date,
    ACType,
    ACIdent,
    Route,
    Out,
    In,
    Duration,
    FlightNum,
    TripNum,
    Crew,
    Hotel,
    Remarks,
    DutyOn,
    DutyOff,
    Legs,
    DutyTime,
    DH
}
