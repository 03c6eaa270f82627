/*
 * Forwards the app's logging calls to App Center. Errors and exceptions from WriteToLog and custom
 * events become Analytics events, and exceptions passed to LogException become Crashes error
 * reports; each carries the id, impersonated id and app version stored by Configure. One shared
 * instance holds the API key and log file path, which the static setters fill in. The key must be
 * set before Configure, because Configure starts App Center only when a key is present. When a
 * crash report is sent, App Center calls back for attachments, and the writer supplies the user id
 * and a gzip copy of the log file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using GaldaBex.Models;

namespace GaldaBex.Logging.Lite
{
    public class AppCenterLogWriter : LogWriterBase, ILogWriter
    {
        /// <summary>
        /// Read only by Configure; while it is null, App Center is never started.
        /// </summary>
        string APIKeyCache;

        // set by the consumer of this class
        public static string APIKey
        {
            set
            {
                Instance.APIKeyCache = value;
            }
        }

        /// <summary>
        /// Read when a crash report is built, not in Configure, so it can be set or changed after
        /// Configure.
        /// </summary>
        string LogFileCache;

        // set by the consumer of this class
        public static string LogFile
        {
            set
            {
                Instance.LogFileCache = value;
            }
        }

        #region Singelton

        /// <summary>
        /// Created on first access to Instance, which also happens through the static setters.
        /// </summary>
        static AppCenterLogWriter instance;

        //Singelton pattern
        public static AppCenterLogWriter Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new AppCenterLogWriter();
                }
                return instance;
            }
        }

        // private constructor, only one instance is allowed
        private AppCenterLogWriter() { }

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

            // Without a key the context fields above are still stored, so the event methods still
            // build their properties from them.
            if (APIKeyCache != null)
            {
                if (isDebugOrBeta)
                {
                    // for debugging purposes, log verbosely
                    AppCenter.LogLevel = Microsoft.AppCenter.LogLevel.Verbose;
                }

                AppCenter.Start(APIKeyCache, typeof(Analytics), typeof(Crashes));

                // Ties reports to the numeric id, so Id 42 becomes user "42".
                AppCenter.SetUserId(id.ToString());

                // The returned task is not awaited here, so enabling finishes in the background.
                AppCenter.SetEnabledAsync(Enabled);

                // set up the delegate to callback when an error is logged
                Crashes.GetErrorAttachments = Crashes_GetErrorAttachments;
            }
        }

        public void SetEnabled(bool enabled)
        {
            Enabled = enabled;
            AppCenter.SetEnabledAsync(Enabled);
        }

        /// <summary>
        /// Returning null means no attachments are sent, which happens when no log path is set or
        /// the file does not exist.
        /// </summary>
        IEnumerable<ErrorAttachmentLog> Crashes_GetErrorAttachments(ErrorReport report)
        {
            if (string.IsNullOrWhiteSpace(LogFileCache))
            {
                return null;
            }
            else
            {
                if (!File.Exists(LogFileCache))
                {
                    return null;
                }
                else
                {
                    // compress and upload log file with crash info
                    byte[] logFile = File.ReadAllBytes(LogFileCache);
                    // The attachment name appends ".gz", so "app.log" is sent as "app.log.gz".
                    string fileName = Path.GetFileName(LogFileCache);

                    byte[] attachArray = LogHelper.CompressArray(logFile);
                    // A null result from compression falls back to sending only the user id text
                    // attachment.
                    if (attachArray == null)
                    {
                        return new ErrorAttachmentLog[] { ErrorAttachmentLog.AttachmentWithText(Id.ToString(), "userId") };
                    }
                    else
                    {
                        return new ErrorAttachmentLog[] { ErrorAttachmentLog.AttachmentWithText(Id.ToString(), "userId"), ErrorAttachmentLog.AttachmentWithBinary(attachArray, fileName + ".gz", "application/gzip") };
                    }
                }
            }
        }

        public void WriteToLog(string message, LogWriterType logType, LogWriterCategory logCategory)
        {
            if (message == null)
            {
                return;
            }

            // Only Error and Exception types reach App Center; every other type is dropped by this
            // writer.
            if (logType == LogWriterType.Error || logType == LogWriterType.Exception)
            {
                // Caps the message at 125 characters: a 200-character message sends its first 125,
                // and a 50-character one is sent whole.
                string loggedMessage = ((message.Length > 125) ? message.Substring(0, 125) : message);
                // The enum member name, such as "Error", becomes the event name.
                string eventType = logType.ToString();

                // When AppVersion is null, the Version property is sent with a null value.
                var localProperties = new Dictionary<string, string>
                {
                    { EventProperties.Message.ToString(), loggedMessage },
                    { EventProperties.Id.ToString(), Id.ToString() },
                    { EventProperties.ImpersonateId.ToString(), ImpersonateId.ToString() },
                    { EventProperties.Version.ToString(), AppVersion?.ToString() }
                };

                Analytics.TrackEvent(eventType, localProperties);
            }
        }

        public void LogException(string message, Exception ex, string methodName, LogWriterCategory logCategory, string consoleLogPrefix = "")
        {
            // Network-type exceptions are dropped before any properties are built; a null ex is
            // not excluded and is passed on to TrackError.
            if (!ShouldExclude(ex))
            {
                var exception = ex;

                // The prefix is joined to the method name with no separator, so "[Sync]" and
                // "Load" give "[Sync]Load".
                var localProperties = new Dictionary<string, string>
                {
                    { EventProperties.MethodName.ToString(), consoleLogPrefix + methodName },
                    { EventProperties.Message.ToString(), message },
                    { EventProperties.Id.ToString(), Id.ToString() },
                    { EventProperties.ImpersonateId.ToString(), ImpersonateId.ToString() },
                    { EventProperties.Version.ToString(), AppVersion?.ToString() }
                };

                Crashes.TrackError(exception, localProperties);
            }
        }

        /// <summary>
        /// Unlike WriteToLog, the message is neither null-checked nor truncated, and any event type
        /// is accepted.
        /// </summary>
        public void TrackEvent(string eventType, string message)
        {
            var localProperties = new Dictionary<string, string>
            {
                { EventProperties.Message.ToString(), message },
                { EventProperties.Id.ToString(), Id.ToString() },
                { EventProperties.ImpersonateId.ToString(), ImpersonateId.ToString() },
                { EventProperties.Version.ToString(), AppVersion?.ToString() }
            };

            Analytics.TrackEvent(eventType, localProperties);
        }

        /// <summary>
        /// logToFile doesn't apply here
        /// </summary>
        public void LogMessageToWeb(string message, bool logToFile = false, int accountId = -1, string username = "", string methodName = "", string exceptionMessage = "", string exceptionStackTrace = "")
        {
        }

        /// <summary>
        /// Tests only the exception's own type, including subclasses through "is"; inner exceptions
        /// are not examined.
        /// </summary>
        bool ShouldExclude(Exception ex)
        {
            if (ex != null)
            {
                if (ex is TimeoutException || ex is System.Net.WebException || ex is System.Net.Sockets.SocketException ||
                    ex is OperationCanceledException || ex is System.Xml.XmlException)
                {
                    // these are network exception so there is no need to log these
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The member names become the property keys through ToString, so renaming a member changes
        /// the key that is sent.
        /// </summary>
        enum EventProperties
        {
            Message,
            Id,
            ImpersonateId,
            MethodName,
            Version
        }
    }
}
