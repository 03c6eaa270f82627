/*
 * Thin async wrappers over the SQLite logging context for the event-log database. Each call
 * resolves LogHelper.EventLogFilename, which may create the folder, then asks SQLLogger for a
 * context on that path. It then awaits the method of the same name on that context and returns its
 * result unchanged. No state is kept here between calls, and exceptions from opening the context
 * or from the query reach the caller through the returned task.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GaldaBex.Logger.SQLite;
using GaldaBex.Models;

namespace GaldaBex.Logging.Lite
{
    public static class SQLLogDatasource
    {
        public static async Task<int> PurgeEventLogAsync()
        {
            var context = await SQLLogger.GetContextAsync(LogHelper.EventLogFilename);
            return await context.PurgeEventLogAsync();
        }

        public static async Task<int> PurgeEventLogByDateAsync(DateTime purgeDateUtc)
        {
            var context = await SQLLogger.GetContextAsync(LogHelper.EventLogFilename);
            return await context.PurgeEventLogByDateAsync(purgeDateUtc);
        }

        /// <summary>
        /// daysToRetrieve defaults to 3 and is passed through as given.
        /// </summary>
        public static async Task<List<LogTable>> GetLogAsync(LogCategory category, int daysToRetrieve = 3)
        {
            var context = await SQLLogger.GetContextAsync(LogHelper.EventLogFilename);
            return await context.GetLogAsync(category, daysToRetrieve);
        }
        public static async Task<string> GetLogStringAsync(LogCategory category, int daysToRetrieve = 3)
        {
            var context = await SQLLogger.GetContextAsync(LogHelper.EventLogFilename);
            return await context.GetLogStringAsync(category, daysToRetrieve);
        }
        public static async Task<int> LogInfoAsync(LogTable data)
        {
            var context = await SQLLogger.GetContextAsync(LogHelper.EventLogFilename);
            return await context.LogInfoAsync(data);
        }
        /// <summary>
        /// The category defaults to App and the level to Normal, as in the error and exception
        /// overloads below.
        /// </summary>
        public static async Task<int> LogInfoAsync(DateTime timestampUtc, string message, Version appVersion, LogCategory category = LogCategory.App, LogLevel level = LogLevel.Normal)
        {
            var context = await SQLLogger.GetContextAsync(LogHelper.EventLogFilename);
            return await context.LogInfoAsync(timestampUtc, message, appVersion, category, level);
        }
        public static async Task<int> LogErrorAsync(DateTime timestampUtc, string message, Version appVersion, LogCategory category = LogCategory.App, LogLevel level = LogLevel.Normal)
        {
            var context = await SQLLogger.GetContextAsync(LogHelper.EventLogFilename);
            return await context.LogErrorAsync(timestampUtc, message, appVersion, category, level);
        }
        public static async Task<int> LogExceptionAsync(DateTime timestampUtc, string title, string className, string methodName, Exception exception, Version appVersion, LogCategory category = LogCategory.App, LogLevel level = LogLevel.Normal)
        {
            var context = await SQLLogger.GetContextAsync(LogHelper.EventLogFilename);
            return await context.LogExceptionAsync(timestampUtc, title, className, methodName, exception, appVersion, category, level);
        }
    }
}
