/*
 * Two-way choice between by-leg and by-day grouping, matching the order of Collation's members.
 */
namespace LogbookPro;

public enum LegOption
{
    ByLeg,
    ByDay
}
