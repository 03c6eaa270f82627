/*
 * Routes schedule-importer logging through Logger with the ScheduleImporter category, using the
 * Debug or Message level. Messages that come with arguments are formatted with
 * LogHelper.FormatMessage first. Exceptions go to Logger.LogException with breakOnError false.
 */
using System;
using System.Threading.Tasks;
using GaldaBex.Models;

namespace GaldaBex.Logging.Lite
{
    public static class SILogger
    {
        public static void DebugLogMessage(string message, params object[] objects)
        {
            message = LogHelper.FormatMessage(message, objects);
            Logger.WriteToLog(message, LogWriterType.Debug, LogWriterCategory.ScheduleImporter);
        }
        /// <summary>
        /// Overload resolution picks this for calls without extra arguments, so the message skips
        /// FormatMessage and any braces in it pass through unchanged.
        /// </summary>
        public static void DebugLogMessage(string message)
        {
            Logger.WriteToLog(message, LogWriterType.Debug, LogWriterCategory.ScheduleImporter);
        }
        public static void LogMessage(string message, params object[] objects)
        {
            message = LogHelper.FormatMessage(message, objects);
            Logger.WriteToLog(message, LogWriterType.Message, LogWriterCategory.ScheduleImporter);
        }
        public static void LogException(string message, Exception ex, string methodName)
        {
            Logger.LogException(message, ex, methodName, false, LogWriterCategory.ScheduleImporter);
        }

        [Obsolete("stubbed until LBP and JALTANIA develop is merged to master", false)]
        public static Task Save()
        {
            return Task.CompletedTask;
        }
    }
}
