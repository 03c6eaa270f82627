using SQLite;
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using szlib = GaldaBex.Models;
using System.Linq;
using System.Text;

namespace GaldaBex.Logger.SQLite
{
    /// <summary>
    /// Every operation goes through the asynchronous connection; the constructor is private so the
    /// only way in is GetContextAsync, which guarantees the table exists first.
    /// </summary>
    public class SQLLogger : SQLiteAsyncConnection
    {
        /// <summary>
        /// The round-trip "o" format keeps the full date, time and fractional seconds in the text
        /// report.
        /// </summary>
        public static string LOGGER_DATE_TIME_FORMAT = "o";
        readonly SQLLogger context;
        private SQLLogger(string filename) : base(filename, true)
        {
            context = this;
        }
        /// <summary>
        /// Creates an instance of the app logger and ensures that its log table exists.
        /// </summary>
        /// <returns>SQLLogger</returns>
        public static async Task<SQLLogger> GetContextAsync(string filename)
        {
            // The second base argument is the same flag the synchronous LoggerDatabase passes, so
            // both classes open the file the same way.
            SQLLogger sql = new SQLLogger(filename);
            // ensure that tables are created on the nested database
            await sql.CreateTableAsync<LogTable>();
            return sql;
        }
        /// <summary>
        /// WIll remove all entries from the logger table.
        /// </summary>
        /// <returns></returns>
        public Task<int> PurgeEventLogAsync()
        {
            // Returns the number of deleted rows, zero when the table is already empty.
            return Task.Run(async () =>
            {
                return await context.ExecuteAsync("DELETE FROM LogTable");
            });
        }
        /// <summary>
        /// This will purge log table entries up to, but not including the purgeDateUtc parameter.
        /// </summary>
        /// <param name="purgeDateUtc"></param>
        /// <returns></returns>
        public Task<int> PurgeEventLogByDateAsync(DateTime purgeDateUtc)
        {
            return Task.Run(async () =>
            {
                // Strictly less than: an entry stamped exactly at purgeDateUtc is kept. Passing
                // DateTime.UtcNow removes everything logged before this call.
                return await context.ExecuteAsync("DELETE FROM LogTable WHERE EventDateUtc < ?", purgeDateUtc);
            });
        }
        /// <summary>
        /// This will return a log of events and exceptions.
        /// </summary>
        /// <param name="daysToRetrieve">The number of days to retrieve, counted back from now.  Note, log entries are all using UTC Timestamps.</param>
        /// <returns></returns>
        public Task<List<LogTable>> GetLogAsync(szlib.LogCategory category, int daysToRetrieve = 3)
        {
            // With the default of 3 and a current time of 10:00 UTC on day 10, the window starts
            // after 10:00 UTC on day 7; a negative value moves the start into the future and
            // returns nothing.
            DateTime timeline = DateTime.UtcNow.AddDays(-daysToRetrieve);
            // Strictly greater than, so an entry exactly at the window start is left out; results
            // run oldest first.
            return context.Table<LogTable>().Where(x => x.Category == category && x.EventDateUtc > timeline)
                .OrderBy(x => x.EventDateUtc).ToListAsync();
        }
        /// <summary>
        /// This will return the events and exceptions as text based log.
        /// </summary>
        /// <param name="daysToRetrieve">The number of days to retrieve, counted back from now.  Note, log entries are all using UTC Timestamps.</param>
        /// <returns></returns>
        public Task<string> GetLogStringAsync(szlib.LogCategory category, int daysToRetrieve = 3)
        {
            return Task.Run(async () =>
            {
                List<LogTable> data = await GetLogAsync(category, daysToRetrieve);
                // The null check guards the result of GetLogAsync; an empty list also gives the
                // fixed "No Data" text instead of an empty string.
                if (data != null && data.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (LogTable entry in data)
                    {
                        // Only the timestamp and Message go into the report; Title, StackTrace,
                        // Area and the rest are left out, and the literal "\n\n" puts two line
                        // breaks between the date and the message whatever the platform newline
                        // is.
                        sb.AppendLine(entry.EventDateUtc.ToString(SQLLogger.LOGGER_DATE_TIME_FORMAT) + "\n\n" + entry.Message);
                        sb.AppendLine();                        
                    }
                    return sb.ToString();
                }
                else
                {
                    return "No Data";
                }
            });
        }
        /// <summary>
        /// This will log an informatic event to the application's log file.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public Task<int> LogInfoAsync(LogTable data)
        {
            // Inserts the entry exactly as given, so its EventType, Level and EventDateUtc
            // defaults apply unless the caller set them.
            return context.InsertAsync(data);
        }
        /// <summary>
        /// This will log a generically description event.
        /// </summary>
        /// <param name="timestampUtc">The date time when this opperation occured.</param>
        /// <param name="message">The inforomation about the event that should be logged.</param>
        /// <param name="appVersion">An instance of the System.Version class.  Typically set from:  Assembly.GetExcutingAssembly().GetName().Version</param>
        /// <param name="category"></param>
        /// <param name="level"></param>
        /// <returns></returns>
        public Task<int> LogInfoAsync(DateTime timestampUtc, string message, Version appVersion, szlib.LogCategory category = szlib.LogCategory.App, szlib.LogLevel level = szlib.LogLevel.Normal)
        {
            // Title, Area, Method and StackTrace stay null for plain events; a null appVersion
            // stores a null AppVersion instead of throwing.
            LogTable newData = new LogTable
            {
                EventDateUtc = timestampUtc,
                Message = message,
                EventType = szlib.LogType.Info,
                Level = level,
                Category = category,
                AppVersion = appVersion?.ToString()
            };
            return context.InsertAsync(newData);
        }
        /// <summary>
        /// This will log an error event that occured.
        /// </summary>
        /// <param name="timestampUtc">The date time when this opperation occured.</param>
        /// <param name="message">The inforomation about the event that should be logged.</param>
        /// <param name="appVersion">An instance of the System.Version class.  Typically set from:  Assembly.GetExcutingAssembly().GetName().Version</param>
        /// <param name="category"></param>
        /// <param name="level"></param>
        /// <returns></returns>
        public Task<int> LogErrorAsync(DateTime timestampUtc, string message, Version appVersion, szlib.LogCategory category = szlib.LogCategory.App, szlib.LogLevel level = szlib.LogLevel.Normal)
        {
            // Same shape as an info event, but stored as an Exception type; the default level is
            // still Info unless the caller passes another.
            LogTable newData = new LogTable
            {
                EventDateUtc = timestampUtc,
                Message = message,
                EventType = szlib.LogType.Error,
                Level = level,
                Category = category,
                AppVersion = appVersion?.ToString()
            };
            return context.InsertAsync(newData);
        }
        /// <summary>
        /// This will log an exception event that occured.
        /// </summary>
        /// <param name="timestampUtc">The date time when this opperation occured.</param>
        /// <param name="title">A brief caption that describes what occured when the exception was thrown.</param>
        /// <param name="className">The name of the class where the exception occured.</param>
        /// <param name="methodName">The name of the method or property within the class where the exception occured.</param>
        /// <param name="exception">An instance of the exception object.</param>
        /// <param name="appVersion">An instance of the System.Version class.  Typically set from:  Assembly.GetExcutingAssembly().GetName().Version</param>
        /// <param name="category"></param>
        /// <param name="level"></param>
        public Task<int> LogExceptionAsync(DateTime timestampUtc, string title, string className, string methodName, Exception exception,
            Version appVersion, szlib.LogCategory category = szlib.LogCategory.App, szlib.LogLevel level = szlib.LogLevel.Normal)
        {
            // exception is dereferenced for Message and StackTrace, so a null exception throws
            // here before anything is inserted; StackTrace is null for an exception that was never
            // thrown.
            LogTable newData = new LogTable
            {
                EventDateUtc = timestampUtc,
                Title = title,
                Area = className,
                Method = methodName,
                Message = exception.Message,
                StackTrace = exception.StackTrace,
                EventType = szlib.LogType.Error,
                Level = level,
                Category = category,
                AppVersion = appVersion?.ToString()
            };
            return context.InsertAsync(newData);
        }
    }
}
