/*
 * Names the area of the app that a log entry belongs to.
 */
namespace GaldaBex.Logging.Lite
{
    public enum LogWriterCategory
    {
        App,
        Sync,
        ScheduleImporter
    }
}
