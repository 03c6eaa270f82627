/*
 * Maps one SQLite table of issued ratings, each with optional endorsement data, and provides
 * static helpers that run SQL on the shared SQLDatabase.Main connection. IsSynced tracks the
 * rating row and IsEndorsementSynced tracks its endorsement, each set by its own helpers. An
 * upload calls LoadUnsynced, which copies the rows with IsSynced=0 into the Ratings table of a
 * DataSet and keeps each RatingID with its LastUpdatedUtc in a static field. It then calls
 * MarkSynced, which consumes that field once. Except for Find, GetUnsyncedEndorsements,
 * MarkEndorsementSynced and GetUnsynced, every helper logs and swallows exceptions and returns 0,
 * false or nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GaldaBex.Logging.Lite;
using SQLite;

namespace LogbookPro
{
    // **********************************************
    // RatingTable
    // **********************************************
    public class RatingTable
    {
        /// <summary>
        /// sqlite-net fills RatingID on insert; Find, Delete and the single-row mark methods all
        /// key on it.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int RatingID { get; set; }
        public string Category { get; set; }

        /// <summary>
        /// MaxLength only sets the declared column size at table creation; the setter does not trim
        /// longer text.
        /// </summary>
        [MaxLength(255)]
        public string Remarks { get; set; }
        public string RowGuid { get; set; }

        /// <summary>
        /// Indexed for the IsSynced filters in HasUnsynced, GetUnsynced, HomeCounter and
        /// MarkSynced; it is stored as integer 0 or 1, hence the integer parameters.
        /// </summary>
        [Indexed]
        public bool IsSynced { get; set; }
        public string AptID { get; set; }
        public bool BypassCalendar { get; set; }
        public int CalendarID { get; set; }
        public string EndorserName { get; set; }
        public string EndorserId { get; set; }
        public string Endorsement { get; set; }
        public string EndorserSignature { get; set; }
        public string EndorsementLimitations { get; set; }
        /// <summary>
        /// Has no initializer, so a new object holds default(DateTime) with Kind Unspecified,
        /// unlike the UTC MinValue defaults below.
        /// </summary>
        public DateTime EndorsementDate { get; set; }
        public bool HasEndorsement { get; set; }
        /// <summary>
        /// Tracks the endorsement upload apart from IsSynced; GetUnsyncedEndorsements reads it and
        /// MarkEndorsementSynced sets it.
        /// </summary>
        public bool IsEndorsementSynced { get; set; }
        public DateTime DateIssued { get; set; } = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);
        public DateTime LastUpdatedUtc { get; set; } = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);
        public DateTime CreatedUtc { get; set; } = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);
        public DateTime EndorserExpiration { get; set; } = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);

        /// <summary>
        /// Runs after the field initializers, so CreatedUtc becomes the current UTC time rather
        /// than MinValue.
        /// </summary>
        public RatingTable()
        {
            CreatedUtc = DateTime.UtcNow;
        }
        /// <summary>
        /// Returns null when no rating has that key, and lets exceptions through.
        /// </summary>
        public static RatingTable Find(int ID)
        {
            return SQLDatabase.Main.Find<RatingTable>(ID);
        }
        public static void Delete(int RatingID)
        {
            try
            {
                SQLDatabase.Main.Execute("DELETE FROM RatingTable WHERE RatingID=?", RatingID);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "RatingTable_Delete");
            }
        }
        /// <summary>
        /// Removes all unsigned ratings, whether uploaded or not; signed ones stay.
        /// </summary>
        public static void Purge()
        {
            try
            {
                SQLDatabase.Main.Execute("DELETE FROM RatingTable WHERE EndorserSignature IS NULL");
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "RatingTable_Purge");
            }
        }
        /// <summary>
        /// Narrower than Purge: only unsigned rows already marked synced are deleted.
        /// </summary>
        public static void PurgeSynced()
        {
            try
            {
                SQLDatabase.Main.Execute("DELETE FROM RatingTable WHERE IsSynced=? AND EndorserSignature IS NULL;", 1);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "RatingTable_PurgeSynced");
            }
        }
        /// <summary>
        /// A logged failure returns false, the same as having nothing pending.
        /// </summary>
        public static bool HasUnsynced()
        {
            try
            {
                return SQLDatabase.Main.ExecuteScalar<int>("SELECT Count(*) FROM RatingTable WHERE IsSynced=?", 0) > 0;
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "RatingTable_HasUnsynced");
            }
            return false;
        }
        /// <summary>
        /// Returns endorsements still pending upload, whatever IsSynced says; query errors
        /// propagate to the caller.
        /// </summary>
        public static List<RatingTable> GetUnsyncedEndorsements()
        {
            return SQLDatabase.Main.Query<RatingTable>("SELECT * FROM RatingTable WHERE IsEndorsementSynced=0 AND HasEndorsement=1");
        }
        /// <summary>
        /// Touches only IsEndorsementSynced and has no catch.
        /// </summary>
        public static void MarkEndorsementSynced(int RatingID)
        {
            SQLDatabase.Main.Execute("UPDATE RatingTable SET IsEndorsementSynced=1 WHERE RatingID=?", RatingID);
        }
        // RatingIDs copied into the upload set by the last LoadUnsynced call, each with its
        // LastUpdatedUtc; null when none was built.
        private static Dictionary<int, DateTime> loadedIDs;

        /// <summary>
        /// Flips the pending ratings placed in the last upload set to synced; without one, every
        /// pending rating is flipped in one statement.
        /// </summary>
        public static void MarkSynced()
        {
            try
            {
                // Swapping the field to null first means an upload set is consumed once, even when
                // an update throws; a second call without a new LoadUnsynced takes the null
                // branch.
                Dictionary<int, DateTime> ids = loadedIDs;
                loadedIDs = null;

                // An empty set, left when LoadUnsynced found nothing or failed, is non-null and
                // flips no row.
                if (ids == null)
                {
                    SQLDatabase.Main.Execute("UPDATE RatingTable SET IsSynced=? WHERE IsSynced=?;", 1, 0);
                }
                else
                {
                    // A row saved again since it was loaded has a newer LastUpdatedUtc and stays unsynced.
                    foreach (var id in ids)
                    {
                        // One UPDATE runs per loaded rating; a rating deleted since loading
                        // matches no row.
                        SQLDatabase.Main.Execute("UPDATE RatingTable SET IsSynced=? WHERE RatingID=? AND LastUpdatedUtc=?;", 1, id.Key, id.Value);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "RatingTable_MarkSynced");
            }
        }
        /// <summary>
        /// Flips one rating without checking LastUpdatedUtc; loadedIDs is not touched.
        /// </summary>
        public static void MarkSynced(int pk)
        {
            try
            {
                SQLDatabase.Main.Execute("UPDATE RatingTable SET IsSynced=? WHERE RatingID=?;", 1, pk);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "RatingTable(pk)");
            }
        }
        /// <summary>
        /// Returns the rating to the pending set read by GetUnsynced.
        /// </summary>
        public static void MarkUnsynced(int pk)
        {
            try
            {
                SQLDatabase.Main.Execute("UPDATE RatingTable SET IsSynced=? WHERE RatingID=?;", 0, pk);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "RatingTable_MarkUnsynced(pk)");
            }
        }
        /// <summary>
        /// Every rating is flipped, with no filter, and loadedIDs is left as it is.
        /// </summary>
        public static void MarkAllSynced()
        {
            try
            {
                SQLDatabase.Main.Execute("UPDATE RatingTable SET IsSynced=?;", 1);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "RatingTable_MarkAllSynced");
            }
        }
        public static void MarkAllUnsynced()
        {
            try
            {
                SQLDatabase.Main.Execute("UPDATE RatingTable SET IsSynced=?;", 0);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "RatingTable_MarkAllUnsynced");
            }
        }
        /// <summary>
        /// Gives 0 both for an empty table and for a logged failure.
        /// </summary>
        public static int Count
        {
            get
            {
                try
                {
                    return SQLDatabase.Main.ExecuteScalar<int>("SELECT Count(*) FROM RatingTable");
                }
                catch (Exception ex)
                {
                    Logger.LogException(ex.Message, ex, "RatingTable_Count");
                }
                return 0;
            }
        }
        /// <summary>
        /// Counts exactly the rows Purge would remove.
        /// </summary>
        public static int CountWithoutEndorsements
        {
            get
            {
                try
                {
                    return SQLDatabase.Main.ExecuteScalar<int>("SELECT Count(*) FROM RatingTable WHERE EndorserSignature IS NULL");
                }
                catch (Exception ex)
                {
                    Logger.LogException(ex.Message, ex, "CountWithoutEndorsements");
                }
                return 0;
            }
        }
        /// <summary>
        /// settings.HomeScreenCounter selects the filter: Unsynced counts IsSynced=0, Synced counts
        /// 1, and All or any other value counts all rows. The query is held under a lock on the
        /// SQLDatabase.Main object. A null settings or a failed query is logged and gives 0.
        /// </summary>
        public static int HomeCounter(SettingsFactory settings)
        {
            int count = 0;

            try
            {
                lock (SQLDatabase.Main)
                {
                    switch (settings.HomeScreenCounter)
                    {
                        case HomeScreenCounters.Unsynced:
                            count = SQLDatabase.Main.ExecuteScalar<int>("SELECT Count(*) FROM RatingTable WHERE IsSynced=?;", 0);
                            break;

                        case HomeScreenCounters.Synced:
                            count = SQLDatabase.Main.ExecuteScalar<int>("SELECT Count(*) FROM RatingTable WHERE IsSynced=?;", 1);
                            break;

                        case HomeScreenCounters.All:
                        default:
                            count = SQLDatabase.Main.ExecuteScalar<int>("SELECT Count(*) FROM RatingTable;");
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "RatingTable_HomeCount");
            }
            return count;
        }
        public static List<RatingTable> GetUnsynced()
        {
            return SQLDatabase.Main.Query<RatingTable>("SELECT * FROM RatingTable WHERE IsSynced=?", 0);
        }
        /// <summary>
        /// Appends one DataRow per pending rating to db.Tables["Ratings"], copying only the sync
        /// fields, Category, DateIssued, Remarks, AptID and BypassCalendar; endorsement fields are
        /// not copied. A missing Ratings table throws inside the try and is logged.
        /// </summary>
        public static void LoadUnsynced(DataSet db)
        {
            try
            {
                // Replaced before querying, so MarkSynced sees only the ratings that really
                // reached the DataSet.
                loadedIDs = new Dictionary<int, DateTime>();
                List<RatingTable> records = GetUnsynced();

                if (records != null && records.Count > 0)
                {
                    DataTable mTable = db.Tables["Ratings"];
                    DataRow row;

                    foreach (var item in records)
                    {
                        row = mTable.NewRow();
                        row["RowGuid"] = item.RowGuid;
                        row["IsSynced"] = item.IsSynced;
                        row["LastUpdatedUtc"] = item.LastUpdatedUtc;

                        row["Category"] = item.Category;
                        row["DateIssued"] = item.DateIssued;
                        row["Remarks"] = item.Remarks;
                        row["AptID"] = item.AptID;
                        row["BypassCalendar"] = item.BypassCalendar;

                        mTable.Rows.Add(row);
                        // Recorded only after Rows.Add succeeds, so a row that fails is not later
                        // marked synced.
                        loadedIDs.Add(item.RatingID, item.LastUpdatedUtc);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "RatTable_LoadUnsynced");
            }
        }

        /// <summary>
        /// Copies DateIssued into a NULL EndorsementDate on endorsed rows and resets both sync
        /// flags, so the rating and its endorsement upload again. Rows already filled are skipped,
        /// so reruns do nothing more.
        /// </summary>
        public static void MigrateEndorsements()
        {
            try
            {
                SQLDatabase.Main.Execute("UPDATE RatingTable SET EndorsementDate=DateIssued, IsSynced=0, IsEndorsementSynced=0 WHERE HasEndorsement=1 AND EndorsementDate IS NULL;");
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "MigrateEndorsements");
            }
        }
    }
}
