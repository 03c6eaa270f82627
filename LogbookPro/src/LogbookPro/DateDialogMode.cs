/*
 * Selects which date or time a date dialog edits: history entries or flight times.
 */
namespace LogbookPro;

public enum DateDialogMode
{
    HistoryAccomplished,
    HistoryDue,
    Out,
    In,
    Takeoff,
    Landing
}
