/*
 * Stores time intervals attached to a log by LogID and sums their durations per log. Each interval
 * has start and end times as four-character strings, hours then minutes, plus a derived duration.
 * Add(record) computes DurationMins and Duration before it inserts, while Add(list, logID)
 * replaces all rows of a log with the list as given. Rows filed under Constants.NEW_LOG_ID can be
 * moved with UpdateLogID or dropped with PurgeNewLogIDs. Most methods log and swallow exceptions.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using GaldaBex.Logging.Lite;

namespace LogbookPro
{
    public class TimeCalcTable
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        public decimal Duration { get; set; }
        public int DurationMins { get; set; }
        /// <summary>
        /// Indexed because the deletes, moves and sums here all filter on LogID.
        /// </summary>
        [Indexed]
        public int LogID { get; set; }

        public static int Count

        {
            get
            {
                try
                {
                    return SQLDatabase.Main.Table<TimeCalcTable>().Count();
                }
                catch (Exception ex)
                {
                    Logger.LogException(ex.Message, ex, "TimeCalcTable_Count");
                }
                return 0;
            }
        }
        public static void Purge()
        {
            try
            {
                SQLDatabase.Main.Execute("DELETE FROM TimeCalcTable");
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "TimeCalcTable_Purge");
            }
        }
        /// <summary>
        /// Removes every interval of one log; Delete(int) runs the same statement.
        /// </summary>
        public static void Purge(int logID)
        {
            try
            {
                SQLDatabase.Main.Execute("DELETE FROM TimeCalcTable WHERE LogID=?", logID);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "TimeCalcTable_PurgeByID");
            }
        }

        public static void PurgeNewLogIDs()
        {
            try
            {
                SQLDatabase.Main.Execute("DELETE FROM TimeCalcTable WHERE LogID=?", Constants.NEW_LOG_ID);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "PurgeNewLogIDs");
            }
        }
        public TimeCalcTable()
        {

        }

        public static void Add(TimeCalcTable record)
        {
            try
            {
                SetDuration(record);
                SQLDatabase.Main.Insert(record);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "TimeCalcTable_Add");
            }
        }
        /// <summary>
        /// Clears the log's rows first, then inserts the list without calling SetDuration, so
        /// callers must fill in Duration and DurationMins. Each record's own LogID is stored, not
        /// logID. A null or empty list just empties the log.
        /// </summary>
        public static void Add(List<TimeCalcTable> records, int logID)
        {
            Purge(logID);

            if (records != null && records.Count() > 0)
            {
                try
                {
                    SQLDatabase.Main.InsertAll(records);
                }
                catch (Exception ex)
                {
                    Logger.LogException(ex.Message, ex, "TimeCalcTable_Add_Multi");
                }
            }
        }
        public static void DeleteByID(int id)
        {
            try
            {
                SQLDatabase.Main.Execute("DELETE FROM TimeCalcTable WHERE ID=?", id);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "TimeCalcTable_Delete");
            }
        }
        public static void Delete(int logID)
        {
            try
            {
                SQLDatabase.Main.Execute("DELETE FROM TimeCalcTable WHERE LogID=?", logID);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "TimeCalcTable_Delete");
            }
        }
        /// <summary>
        /// Moves every interval of fromID to toID; rows already under toID stay and are then summed
        /// together with the moved ones.
        /// </summary>
        public static void UpdateLogID(int fromID, int toID)
        {
            try
            {
                SQLDatabase.Main.Execute("UPDATE TimeCalcTable SET LogID=? WHERE LogID=?", toID, fromID);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "TimeCalcTable_UpdateLogID");
            }
        }
        /// <summary>
        /// Reads the first two characters as hours and the next two as minutes on today's date; an
        /// end before the start counts as the next day. Example: 2230 to 0115 gives 01:15 &lt;
        /// 22:30, so a day is added and DurationMins is 165. Equal times give 0. A null or short
        /// string throws, which Add catches and logs without inserting.
        /// </summary>
        private static void SetDuration(TimeCalcTable record)
        {
            string start = record.StartTime;
            string end = record.EndTime;
            DateTime dateStart = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, Convert.ToInt32(start.Substring(0, 2)), Convert.ToInt32(start.Substring(2, 2)), 0, DateTimeKind.Utc);
            DateTime dateEnd = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, Convert.ToInt32(end.Substring(0, 2)), Convert.ToInt32(end.Substring(2, 2)), 0, DateTimeKind.Utc);

            if (dateEnd < dateStart)
            {
                dateEnd = dateEnd.AddDays(1);
            }

            TimeSpan ts = dateEnd - dateStart;
            record.DurationMins = Convert.ToInt32(ts.TotalMinutes);
            record.Duration = Utils.GetDuration(record.DurationMins);
        }

        /// <summary>
        /// The count check returns 0 for a log with no rows instead of reading Sum, which SQL
        /// returns as NULL over no rows. Exceptions are not caught here.
        /// </summary>
        public static decimal GetTimeCalcDuration(int logID)
        {
            if (SQLDatabase.Main.ExecuteScalar<int>("SELECT Count(*) FROM TimeCalcTable WHERE LogID=?", logID) > 0)
            {
                return SQLDatabase.Main.ExecuteScalar<decimal>("SELECT Sum(Duration) FROM TimeCalcTable WHERE LogID=?", logID);
            }

            return 0;
        }
    }
}
