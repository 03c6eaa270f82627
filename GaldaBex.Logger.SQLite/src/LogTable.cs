using szlib = GaldaBex.Models;
using SQLite;
using System;

namespace GaldaBex.Logger.SQLite
{
    /// <summary>
    /// The SQLite database table model used to track desktop app events and exceptions.
    /// </summary>
    public class LogTable
    {
        /// <summary>
        /// SQLite-net assigns the ID on insert, so a new entry should leave it at zero; ordering by
        /// ID follows insert order, not EventDateUtc.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        /// <summary>
        /// Tells whether a log entry is an Event or an Exception.
        /// </summary>
        public szlib.LogType EventType { get; set; } = szlib.LogType.Error;
        /// <summary>
        /// A simplified way to determine the severity level of an event or exception.
        /// </summary>
        public szlib.LogLevel Level { get; set; }
        /// <summary>
        /// This will categories where in the system an event or exception occured.
        /// </summary>
        public szlib.LogCategory Category { get; set; }
        /// <summary>
        /// The UTC date time of the event or exception was generated.
        /// </summary>
        [Indexed]
        public DateTime EventDateUtc { get; set; } = DateTime.UtcNow;
        /// <summary>
        /// The title or subject of the event or exception.
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// The message, or most detailed part of the event or exception.
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// An exception stack trace, is applicable.
        /// </summary>
        public string StackTrace { get; set; }
        /// <summary>
        /// The name of the class, window, interop, etc., where the event
        /// occured. 
        /// </summary>
        public string Area { get; set; }
        /// <summary>
        /// On the exception occured in a class method, this will be the 
        /// name of that method.
        /// </summary>
        public string Method { get; set; }
        /// <summary>
        /// Any other information required to help identify the trigger of
        /// the event exception.  Suggest using XML or JSON based entries for
        /// ease of expanding these string fields.
        /// </summary>
        public string Other { get; set; }
        /// <summary>
        /// The app version, may not included patch number.
        /// </summary>
        public string AppVersion { get; set; }
    }
}
