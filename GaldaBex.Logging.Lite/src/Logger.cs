/*
 * Static facade that fans each logging call out to four writers, in order: SQL, console, event log
 * and App Center. Messages with arguments are formatted once here before the fan-out. Only
 * LogException catches exceptions from writers; on the other calls, a throw from one writer leaves
 * the later writers unvisited and reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GaldaBex.Models;

namespace GaldaBex.Logging.Lite
{
    public static class Logger
    {
        static List<ILogWriter> LogWriters;
        /// <summary>
        /// Runs on first use of Logger; reading EventLogWriter.Instance here also creates that
        /// writer's cancellation source.
        /// </summary>
        static Logger()
        {
            LogWriters = new List<ILogWriter>();

            LogWriters.Add(SQLLogWriter.Instance);
            LogWriters.Add(ConsoleLogWriter.Instance);
            LogWriters.Add(EventLogWriter.Instance);
            LogWriters.Add(AppCenterLogWriter.Instance);
        }

        /// <summary>
        /// Every writer gets the same values; impersonateId defaults to -1 when not given.
        /// </summary>
        public static void Configure(int id, bool enabled, AppIDs appId, Version appVersion, string osVersion, string deviceInfo, int impersonateId = -1, bool isDebugOrBeta = false)
        {
            LogWriters.ForEach(e => e.Configure(id, enabled, impersonateId, isDebugOrBeta, appId, appVersion, osVersion, deviceInfo));
        }

        public static void SetRemoteLoggingEnabled(bool enabled)
        {
            // Each writer decides for itself what enabling means; EventLogWriter ignores the flag.
            LogWriters.ForEach(e => e.SetEnabled(enabled));
        }

        public static void DebugLogMessage(string message, params object[] objects)
        {
        }

        public static void LogError(string message, params object[] objects)
        {
            message = LogHelper.FormatMessage(message, objects);
            LogWriters.ForEach(e => e.WriteToLog(message, LogWriterType.Error, LogWriterCategory.App));
        }

        public static void LogMessage(string message, params object[] objects)
        {
            message = LogHelper.FormatMessage(message, objects);
            LogWriters.ForEach(e => e.WriteToLog(message, LogWriterType.Message, LogWriterCategory.App));
        }

        public static void LogException(string message, Exception ex, string methodName, bool breakOnError = false, LogWriterCategory logCategory = LogWriterCategory.App, string consoleLogPrefix = "")
        {
            // The throw is swallowed so that logging an exception never fails the caller; this
            // also covers EventLogWriter, which reports its own send failures through this method.
            try
            {
                LogWriters.ForEach(e => e.LogException(message, ex, methodName, logCategory, consoleLogPrefix));
            }
            catch (Exception)
            {
            }
        }

        public static void TrackEvent(string eventType, string message = "")
        {
            LogWriters.ForEach(e => e.TrackEvent(eventType, message));
        }

        public static void WriteToLog(string message, LogWriterType logLevel, LogWriterCategory logCategory)
        {
            LogWriters.ForEach(e => e.WriteToLog(message, logLevel, logCategory));
        }

        /// <summary>
        /// Because the error flag is true, any call to this method fails to compile.
        /// </summary>
        [Obsolete("Please use Logger.LogError as LogMessageToWeb addes a lot of overhead at crash time", true)]
        public static void LogMessageToWeb(string message, bool logToFile = false, int accountId = -1, string username = "", string methodName = "", string exceptionMessage = "", string exceptionStackTrace = "")
        {
            LogWriters.ForEach(e => e.LogMessageToWeb(message, logToFile, accountId, username, methodName, exceptionMessage, exceptionStackTrace));
        }

        [Obsolete("stubbed until LBP and JALTANIA develop is merged to master", false)]
        public static Task Save()
        {
            return Task.CompletedTask;
        }

        [Obsolete("stubbed until LBP and JALTANIA develop is merged to master", false)]
        public static void Clear()
        {
        }
    }
}
