/*
 * Implements ILogWriter by turning each call into one text message and storing it through an
 * SQLite logger context that is fetched on every write. A lazily created singleton holds the
 * instance. Configure copies app and device details into inherited members, and only AppVersion is
 * read back when a row is written. Public methods format the text and map categories, then hand
 * off to a private async method that picks error or info logging by type.
 */
using System;
using System.Diagnostics;
using GaldaBex.Models;
using GaldaBex.Logger.SQLite;

namespace GaldaBex.Logging.Lite
{
    public class SQLLogWriter : LogWriterBase, ILogWriter
    {
        public static SQLLogWriter instance;
        public static SQLLogWriter Instance
        {
            get
            {
                // Created on first access; later calls return the same object.
                if (instance == null)
                    instance = new SQLLogWriter();
                return instance;
            }
        }

        private SQLLogWriter() { }

        public void Configure(int id, bool enabled, int impersonateId, bool isDebugOrBeta, AppIDs appId, Version appVersion, string osVersion, string deviceInfo)
        {
            Id = id;
            ImpersonateId = impersonateId;
            Enabled = enabled;
            AppId = appId;
            AppVersion = appVersion;
            OSVersion = osVersion;
            DeviceInfo = deviceInfo;
        }

        public void SetEnabled(bool enabled) { }

        public void WriteToLog(string message, LogWriterType logType, LogWriterCategory logCategory)
        {
            // Starts at App, so any category other than Sync or ScheduleImporter is stored as
            // LogCategory.App.
            var category = LogCategory.App;
            switch (logCategory)
            {
                case LogWriterCategory.Sync: category = LogCategory.Sync; break;
                case LogWriterCategory.ScheduleImporter: category = LogCategory.ScheduleImporter; break;
            }
            WriteToLog(message, category, logType);
        }

        public void LogException(string message, Exception ex, string methodName, LogWriterCategory logCategory, string consoleLogPrefix = "")
        {
            // ex may be null, in which case the null-conditional reads concatenate as empty text,
            // giving for example "Exception: :::".
            WriteToLog(consoleLogPrefix + " Exception" +
                "\nMessage: " + message +
                "\nException: " + ex?.Message + ":::" + ex?.StackTrace +
                "\nMethod: " + methodName,
                LogWriterType.Exception, logCategory
            );
        }

        public void TrackEvent(string eventType, string message)
        {
            WriteToLog("EventTraceType: " + eventType + " Message: " + message, LogWriterType.Event, LogWriterCategory.App);
        }

        public void LogMessageToWeb(string message, bool logToFile = false, int accountId = -1, string username = "", string methodName = "",
            string exceptionMessage = "", string exceptionStackTrace = ""
        )
        {
            // Nothing is written unless logToFile is true, and then only the message text at
            // Message level.
            if (logToFile)
                WriteToLog(message, LogWriterType.Message, LogWriterCategory.App);
        }

        /// <summary>
        /// Because this is async void, callers return before the write finishes and cannot await it
        /// or see its outcome.
        /// </summary>
        private async static void WriteToLog(string msg, LogCategory category, LogWriterType logType)
        {
            try
            {
                // A context is requested on every call, using the event log file named by
                // LogHelper.
                var logger = await SQLLogger.GetContextAsync(LogHelper.EventLogFilename);
                switch (logType)
                {
                    // Exception and Error go to the error log, and every other type goes to the
                    // info log.
                    case LogWriterType.Exception:
                    case LogWriterType.Error:
                        await logger.LogErrorAsync(DateTime.UtcNow, msg, LogWriterBase.AppVersion, category);
                        break;
                    default:
                        await logger.LogInfoAsync(DateTime.UtcNow, msg, LogWriterBase.AppVersion, category);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Failures are printed to the console and swallowed, so a failed write never
                // reaches the caller.
                Console.WriteLine(ex.Message);
            }
        }

    }
}
