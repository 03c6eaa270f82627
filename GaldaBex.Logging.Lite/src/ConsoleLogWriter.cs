/*
 * Writes log messages, exceptions and events to the console as plain text. Because dumpToConsole
 * starts true and nothing in the class changes it, every call prints whether or not a debugger is
 * attached. Configure only stores the context fields, and none of these methods reads them.
 * SetEnabled has no effect, so Enabled does not stop output.
 */
using System;
using System.Diagnostics;
using GaldaBex.Models;

namespace GaldaBex.Logging.Lite
{
    public class ConsoleLogWriter : LogWriterBase, ILogWriter
    {
        /// <summary>
        /// Public, so callers can read or replace the instance without going through the Instance
        /// getter.
        /// </summary>
        public static ConsoleLogWriter instance;

        // this is hard coded to true so that messages and exceptions reaching this writer
        // are written to the console even when the debugger is not attached
        static bool dumpToConsole = true;

        #region Singelton

        //Singelton pattern
        public static ConsoleLogWriter Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ConsoleLogWriter();
                }
                return instance;
            }
        }

        // private constructor, only one instance is allowed
        private ConsoleLogWriter() { }

        #endregion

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

        public void SetEnabled(bool enabled)
        {
        }

        public void WriteToLog(string message, LogWriterType logLevel, LogWriterCategory logCategory)
        {
            // Prints the message alone, without its type or category; a null message prints an
            // empty line.
            if (dumpToConsole || Debugger.IsAttached)
            {
                Console.WriteLine(message);
            }
        }

        public void LogException(string message, Exception ex, string methodName, LogWriterCategory logCategory, string consoleLogPrefix = "")
        {
            if (dumpToConsole || Debugger.IsAttached)
            {
                // With a null ex, the "?." operators yield null, which concatenates as empty text,
                // so the line reads "Exception: :::".
                Console.WriteLine(
                    consoleLogPrefix + " Exception" +
                    "\nMessage: " + message +
                    "\nException: " + ex?.Message + ":::" + ex?.StackTrace +
                    "\nMethod: " + methodName);
            }
        }

        public void TrackEvent(string eventType, string message)
        {
            if (dumpToConsole || Debugger.IsAttached)
            {
                Console.WriteLine("EventTraceType: " + eventType + " Message: " + message);
            }
        }

        public void LogMessageToWeb(string message, bool logToFile = false, int accountId = -1, string username = "", string methodName = "", string exceptionMessage = "", string exceptionStackTrace = "")
        {
            // The message is printed only when logToFile is true, and then as a Message in the App
            // category; otherwise the call does nothing.
            if (logToFile)
            {
                WriteToLog(message, LogWriterType.Message, LogWriterCategory.App);
            }
        }
    }
}
