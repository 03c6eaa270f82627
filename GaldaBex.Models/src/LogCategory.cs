/*
 * Names three log categories with explicit values 0, 1 and 2.
 */
namespace GaldaBex.Models
{
    public enum LogCategory
    {
        App = 0,

        Sync = 1,

        ScheduleImporter = 2
    }
}
