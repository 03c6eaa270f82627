/*
 * Names the logbook column groups that can be hidden; members take values from zero in declared
 * order, so inserting one renumbers those after it.
 */
namespace LogbookPro;

public enum HideableColumns
{
    OutIn,
    TOLand,
    TimeCalc,
    LandingDay,
    LandingNight,
    Sim,
    XC,
    Solo,
    PIC,
    SIC,
    Dual,
    IP,
    Sefe,
    Night,
    Instrument,
    SimInstrument,
    Approaches,
    CostAndPerDiem,
    Remarks,
    CustomTime,
    CustomYesNo,
    CustomText,
    CustomCounter,
    CustomExpenses,
    InternalFields
}
