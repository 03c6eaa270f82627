/*
 * Queues event records for a web endpoint, holding them in a static list mirrored to an XML cache
 * file so unsent records outlive the process. LogMessageToWeb builds one record and hands it to
 * the private SendEventLogAsync. On a background task, that method appends the record and rewrites
 * the file under _eventLogLock, then calls the public SendEventLogAsync to post the whole queue
 * through UtilsClient. On success it removes only the records queued before the post and rewrites
 * the file again. The list loads lazily from the file through the EventLog property. Settings from
 * Configure land in static properties inherited from LogWriterBase.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using GaldaBex.Logger.SQLite;
using GaldaBex.Models;
using GaldaBex.Models.GaldaBex_AppData;
using GaldaBex.Web.API.Client;

namespace GaldaBex.Logging.Lite
{
    public class EventLogWriter : LogWriterBase, ILogWriter
    {
        /// <summary>
        /// Set on the first read of Instance and returned unchanged after that.
        /// </summary>
        public static EventLogWriter instance;

        /// <summary>
        /// Created together with the singleton and passed to each UtilsClient that the public
        /// SendEventLogAsync builds.
        /// </summary>
        static CancellationTokenSource cts;

        /// <summary>
        /// Evaluated once at type initialization; reading LogHelper.CacheDirectory creates the
        /// cache folder if it is missing.
        /// </summary>
        static readonly string _eventLogFile = System.IO.Path.Combine(LogHelper.CacheDirectory, "eventLogCache.xml");
        static readonly object _eventLogLock = new object();
        /// <summary>
        /// Null until the EventLog property first loads it; every read and change of the list
        /// happens under _eventLogLock.
        /// </summary>
        static List<EventLog> _eventLog;
        // XmlSerializer cannot map EventLogFiles (an interface-typed collection), so the cache file leaves it out;
        // queued records never hold files.
        static readonly XmlSerializer _cacheSerializer = CacheSerializer();

        /// <summary>
        /// ReadEventLog and WriteEventLog share this one serializer, so both sides use the same
        /// mapping.
        /// </summary>
        static XmlSerializer CacheSerializer()
        {
            var overrides = new XmlAttributeOverrides();
            overrides.Add(typeof(EventLog), "EventLogFiles", new XmlAttributes { XmlIgnore = true });
            return new XmlSerializer(typeof(List<EventLog>), overrides);
        }

        public static EventLogWriter Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new EventLogWriter();
                    cts = new CancellationTokenSource();
                }
                return instance;
            }
        }
        EventLogWriter() { }

        /// <summary>
        /// The values go to static properties of LogWriterBase, so they are shared by every
        /// instance and subclass rather than held per writer.
        /// </summary>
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

        public void WriteToLog(string message, LogWriterType logLevel, LogWriterCategory logCategory)
        {
        }

        public void LogException(string message, Exception ex, string methodName, LogWriterCategory logCategory, string consoleLogPrefix = "")
        {
        }

        /// <summary>
        /// The returned task is not awaited, so the caller returns at once; failures are handled
        /// inside the background task.
        /// </summary>
        public void LogMessageToWeb(string message, bool logToFile = false, int accountId = -1, string username = "", string methodName = "", string exceptionMessage = "", string exceptionStackTrace = "")
        {
            // Each record gets the current UTC time and a fresh RowGuid; AppName is looked up from
            // AppId, and a null AppVersion gives a null string.
            var log = new EventLog
            {
                AppId = (int)AppId,
                AppName = AppName,
                AppVersion = AppVersion?.ToString(),
                EventDate = DateTime.UtcNow,
                RowGuid = Guid.NewGuid(),
                Misc = message,
                DeviceInfo = DeviceInfo,
                OSVersion = OSVersion,
                Username = username,
                UserId = accountId,
                MethodName = methodName,
                ExceptionMessage = exceptionMessage,
                ExceptionStackTrace = exceptionStackTrace
            };

            SendEventLogAsync(new List<EventLog>() { log });
        }

        public void SetEnabled(bool enabled)
        {
            // A logwriter should always be "Enabled", however, we wish to control logging to Web and ensure that is turned off until we want to.
        }

        public void TrackEvent(string eventType, string message) { }

        /// <summary>
        /// Returns the live list rather than a copy, so callers that change it must hold
        /// _eventLogLock; the lock is a Monitor and reentrant, so nesting it here inside the
        /// callers' locks is allowed.
        /// </summary>
        private static List<EventLog> EventLog
        {
            get
            {
                lock (_eventLogLock)
                {
                    if (_eventLog == null)
                    {
                        try
                        {
                            if (!File.Exists(_eventLogFile))
                            {
                                _eventLog = new List<EventLog>();
                            }
                            else
                            {
                                _eventLog = ReadEventLog();
                            }
                        }
                        catch
                        {
                            // Any read or parse failure starts an empty queue and deletes the
                            // cache file, so unreadable content is dropped instead of failing on
                            // every access.
                            _eventLog = new List<EventLog>();
                            // If the delete throws, the exception leaves the getter, but _eventLog
                            // is already the empty list, so later reads do not try the file again.
                            File.Delete(_eventLogFile);
                        }
                    }
                    return _eventLog;
                }
            }
        }

        private static Task SendEventLogAsync(List<EventLog> events)
        {
            // An empty batch returns at once, without touching the list or the file.
            if (!events.Any())
                return Task.CompletedTask;

            return Task.Run(async () =>
            {
                try
                {
                    HashSet<EventLog> sent;
                    lock (_eventLogLock)
                    {
                        EventLog.AddRange(events);
                        WriteEventLog(EventLog);
                        // The snapshot uses EventLog's own Equals and GetHashCode to decide which
                        // records count as sent.
                        sent = new HashSet<EventLog>(EventLog);
                    }

                    // The send happens outside the lock and may await, so only the records queued
                    // before the send are removed when it succeeds.
                    if (await SendEventLogAsync())
                    {
                        lock (_eventLogLock)
                        {
                            // Example: with A and B queued at the snapshot and C added by another
                            // call during the post, only A and B are removed; C stays in the list
                            // and in the file for the next send.
                            EventLog.RemoveAll(e => sent.Contains(e));
                            WriteEventLog(EventLog);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Failures from the file write or the post are logged; records already added
                    // stay queued for a later send.
                    Logger.LogException("Failed to log EventLog to server.", ex, "SendEventLogAsync");
                }
            });
        }

        /// <summary>
        /// An empty queue counts as success without a network call. Otherwise the live list is
        /// passed to LogEventsAsync, and its bool result is what the private caller treats as
        /// success.
        /// </summary>
        public static Task<bool> SendEventLogAsync()
        {
            if (EventLog.Any() == false)
                return Task.FromResult(true);

            return new UtilsClient(cts).LogEventsAsync(EventLog);
        }

        /// <summary>
        /// Exceptions from opening or deserializing propagate to the EventLog getter, which resets
        /// the queue.
        /// </summary>
        private static List<EventLog> ReadEventLog()
        {
            StreamReader streamReader = null;
            try
            {
                streamReader = new StreamReader(_eventLogFile);
                return (List<EventLog>)_cacheSerializer.Deserialize(streamReader);
            }
            finally
            {
                if (streamReader != null)
                    streamReader.Close();
            }
        }

        /// <summary>
        /// StreamWriter on a path overwrites the file, so after each call the file holds exactly
        /// the list passed in; both callers hold _eventLogLock.
        /// </summary>
        private static void WriteEventLog(List<EventLog> events)
        {
            StreamWriter streamWriter = null;
            try
            {
                streamWriter = new StreamWriter(_eventLogFile);
                _cacheSerializer.Serialize(streamWriter, events);
            }
            finally
            {
                if (streamWriter != null)
                    streamWriter.Close();
            }
        }
    }
}
