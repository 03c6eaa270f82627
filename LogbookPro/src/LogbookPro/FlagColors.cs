/*
 * Three flag colors, numbered zero to two in declared order.
 */
namespace LogbookPro;

public enum FlagColors
{
    Red,
    Green,
    Yellow
}
