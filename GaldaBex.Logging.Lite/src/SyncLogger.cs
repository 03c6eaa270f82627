/*
 * Routes sync logging through Logger with the Sync category, formatting messages that come with
 * arguments first; exceptions go to Logger.LogException with breakOnError false.
 */
using System;

namespace GaldaBex.Logging.Lite
{
    public static class SyncLogger
    {
        public static void DebugLogMessage(string message, params object[] objects)
        {
            message = LogHelper.FormatMessage(message, objects);
            Logger.WriteToLog(message, LogWriterType.Debug, LogWriterCategory.Sync);
        }
        /// <summary>
        /// Chosen for calls without extra arguments, so the message is not passed through
        /// FormatMessage.
        /// </summary>
        public static void DebugLogMessage(string message)
        {
            Logger.WriteToLog(message, LogWriterType.Debug, LogWriterCategory.Sync);
        }
        public static void LogMessage(string message, params object[] objects)
        {
            message = LogHelper.FormatMessage(message, objects);
            Logger.WriteToLog(message, LogWriterType.Message, LogWriterCategory.Sync);
        }
        public static void LogException(string message, Exception ex, string methodName)
        {
            Logger.LogException(message, ex, methodName, false, LogWriterCategory.Sync);
        }
    }
}
