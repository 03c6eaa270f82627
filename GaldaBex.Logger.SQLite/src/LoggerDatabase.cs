using SQLite;
namespace GaldaBex.Logger.SQLite
{
    /// <summary>
    /// This is a SQLite database class for managing application event and exception logging.
    /// To use, initialize the instance at the application level.
    /// </summary>
    public class LoggerDatabase : SQLiteConnection
    {
        /// <summary>
        /// Holds this same instance, so locking on it shares the lock with any other code that
        /// locks the connection object.
        /// </summary>
        readonly LoggerDatabase context;
        /// <summary>
        /// Create an instance of the LoggerDatabase class.
        /// Use a custom or standard Filename.db
        /// </summary>
        /// <param name="filename"></param>
        public LoggerDatabase(string filename) : base(filename, true)
        {
            // Creates the log table if it does not exist yet, so every method can assume LogTable
            // exists once construction finishes.
            CreateTable<LogTable>();
            context = this;
        }
        /// <summary>
        /// This will reset the logger database by deleting all log entries.
        /// </summary>
        public void PurgeDatabase()
        {
            lock (context)
            {
                context.Execute("DELETE FROM LogTable");
            }
        }
    }
}
