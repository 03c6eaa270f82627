/*
 * Declares the logging operations a writer offers: setting app and device details, enabling,
 * leveled and categorized writes, exception and event logging, and messages meant for the web.
 */
using System;
namespace GaldaBex.Logging.Lite
{
    public interface ILogWriter
    {
        void Configure(int id, bool enabled, int impersonateId, bool isDebugOrBeta, GaldaBex.Models.AppIDs appId, Version appVersion, string osVersion, string deviceInfo);

        void SetEnabled(bool enabled);

        void WriteToLog(string message, LogWriterType logLevel, LogWriterCategory logCategory);

        void LogException(string message, Exception ex, string methodName, LogWriterCategory logCategory, string consoleLogPrefix = "");

        void TrackEvent(string eventType, string message);

        /// <summary>
        /// Every parameter after message is optional, so callers may pass only the text.
        /// </summary>
        void LogMessageToWeb(string message, bool logToFile = false, int accountId = -1, string username = "", string methodName = "",
                             string exceptionMessage = "", string exceptionStackTrace = ""
                            );
    }
}
