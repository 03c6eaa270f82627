/*
 * Checks that log calls made through the Logger facade and the per-category loggers reach the
 * console, the SQLite event log under the expected category, the server upload and the App Center
 * stubs. Background writes are awaited by polling: Logged reads the newest entries of one category
 * until the text appears or ServerFixture.Eventually gives up. Each test tags its messages with a
 * fresh GUID, so entries left in the shared log by other tests or runs cannot satisfy an
 * assertion.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using GaldaBex.Logging.Lite;
using GaldaBex.Models;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Xunit;

namespace LogbookPro.Tests
{
    // 007's Logger facade and its writers: console, the SQLite event log (in the log folder LogHelper makes), the
    // event-log upload to stubs/Server's utils/logevents, and App Center (stubs/AppCenter keeps what it is sent).
    [Collection("Server")]
    public class LoggingTests
    {
        readonly ServerFixture f;
        public LoggingTests(ServerFixture f) { this.f = f; }

        /// <summary>
        /// Polls through ServerFixture.Eventually, blocking on GetLogAsync inside the condition
        /// because Eventually takes a synchronous Func&lt;bool&gt;; a null Message is treated as no
        /// match.
        /// </summary>
        static async Task<bool> Logged(LogCategory category, string text) =>
            await ServerFixture.Eventually(() => SQLLogDatasource.GetLogAsync(category, 1).GetAwaiter().GetResult().Any(l => l.Message?.Contains(text) == true));

        [Fact]
        public async Task Logger_WritesToConsoleAndTheSQLiteLog()
        {
            var text = "logger-test-" + Guid.NewGuid().ToString("N");
            var console = new StringWriter();
            var before = Console.Out;
            // The finally block restores the previous writer even if LogMessage throws, so later
            // tests do not write into this StringWriter.
            Console.SetOut(console);
            try { Logger.LogMessage("{0} {1}", text, 42); }
            finally { Console.SetOut(before); }

            // The "{0} {1}" format applied to text and 42 gives text + " 42", which both the
            // console and the stored entry must contain.
            Assert.Contains(text + " 42", console.ToString());
            Assert.True(await Logged(LogCategory.App, text + " 42"));
            Assert.True(File.Exists(LogHelper.EventLogFilename));
        }

        [Fact]
        public async Task CategoryLoggers_FileMessagesAndExceptionsUnderTheirCategory()
        {
            var text = "category-test-" + Guid.NewGuid().ToString("N");
            SILogger.LogException(text + "-si", new InvalidOperationException("boom"), "Import");
            SyncLogger.LogException(text + "-sync", new InvalidOperationException("boom"), "Sync");
            SyncLogger.LogMessage(text + "-syncmsg");

            Assert.True(await Logged(LogCategory.ScheduleImporter, text + "-si"));
            Assert.True(await Logged(LogCategory.Sync, text + "-sync"));
            Assert.True(await Logged(LogCategory.Sync, text + "-syncmsg"));
            // This check runs once, not polled, after the three positive checks have already
            // waited for the writes.
            Assert.DoesNotContain(await SQLLogDatasource.GetLogAsync(LogCategory.App, 1), l => l.Message?.Contains(text) == true);
        }

        [Fact]
        public async Task EventLogWriter_UploadsTheEventToTheServer()
        {
            var text = "upload-test-" + Guid.NewGuid().ToString("N");
            // LogMessageToWeb is expected to cache the event in eventLogCache.xml and send it to
            // the server, which appends it to eventlog.json in the fixture's folder.
            EventLogWriter.Instance.LogMessageToWeb(text, accountId: 8401, username: "pilot", methodName: "Sync", exceptionMessage: "lost connection");

            var log = f.PathOf("eventlog.json");
            Assert.True(await ServerFixture.Eventually(() => File.Exists(log) && File.ReadAllText(log).Contains(text)));
            Assert.Contains("lost connection", File.ReadAllText(log));
            // Passes once the cached copy no longer contains the text.
            Assert.True(await ServerFixture.Eventually(() => !File.ReadAllText(Path.Combine(LogHelper.CacheDirectory, "eventLogCache.xml")).Contains(text)));
        }

        [Fact]
        public void AppCenterWriter_ReportsErrors_ButNotNetworkFailures()
        {
            AppCenterLogWriter.APIKey = "test-app-secret";
            Logger.Configure(8402, true, AppIDs.LogbookProAndroid, new Version(5, 1), "14", "test device");
            var text = "appcenter-test-" + Guid.NewGuid().ToString("N");

            Logger.LogException(text, new InvalidOperationException("crash"), "Save");
            // text + "-net" also starts with text, so the Assert.Single below proves the
            // TimeoutException was not sent to Crashes; the same holds for the LogError message.
            Logger.LogException(text + "-net", new TimeoutException("slow"), "Save");
            Logger.LogError(text + new string('x', 200));

            // Reads the stub collections while holding a lock on them.
            lock (Crashes.Errors)
            {
                var reported = Crashes.Errors.Where(e => e.Value["Message"].StartsWith(text)).ToList();
                Assert.Equal(text, Assert.Single(reported).Value["Message"]);
                // "8402" is the account id given to Logger.Configure above.
                Assert.Equal("8402", reported[0].Value["Id"]);
            }
            lock (Analytics.Events)
                Assert.Equal(125, Analytics.Events.Single(e => e.Key == "Error" && e.Value["Message"].StartsWith(text)).Value["Message"].Length);
        }
    }
}
