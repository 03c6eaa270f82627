/*
 * Chooses how a duration is computed: not at all, takeoff to landing, or out to in.
 */
namespace LogbookPro;

public enum DurationCalcMethod
{
    None,
    TakeoffToLanding,
    OutToIn
}
