/*
 * Names app identifiers by explicit values, so the numbers carry the meaning, not the member
 * order.
 */
namespace GaldaBex.Models
{
    public enum AppIDs
    {
        LogbookProiPhone2 = 599,

        LogbookProiPad2 = 600,

        LogbookProAndroid = 601,

        APDLiPhone7 = 700,

        APDLiPad7 = 701,
    }
}
