/*
 * Maps one SQLite table of dated entries, each with optional endorsement data, and provides static
 * helpers that run SQL on the shared SQLDatabase.Main connection. Each row has two sync flags:
 * IsSynced for the entry itself and IsEndorsementSynced for its endorsement, each set and queried
 * by its own helpers. An upload first runs LoadUnsynced, which copies the rows with IsSynced=0
 * into the History table of a DataSet and keeps their IDs and LastUpdatedUtc values in a static
 * field. It then runs MarkSynced, which consumes that field. Most helpers log and swallow any
 * exception and return a default, so a failed count reads as 0 and a failed check as false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GaldaBex.Logging.Lite;
using SQLite;

namespace LogbookPro
{
    // **********************************************
    // HistoryTable
    // **********************************************
    public class HistoryTable
    {
        /// <summary>
        /// sqlite-net assigns HistoryID on insert; Find, Delete, MarkSynced(int) and MarkUnsynced
        /// all look rows up by this key.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int HistoryID { get; set; }
        public string Category { get; set; }
        public int EventID { get; set; }

        /// <summary>
        /// MaxLength sets the declared column size when sqlite-net creates the table; the setter
        /// here does not trim longer text.
        /// </summary>
        [MaxLength(255)]
        public string Remarks { get; set; }
        public string RowGuid { get; set; }

        /// <summary>
        /// Indexed because HasUnsynced, GetUnsynced, HomeCounter and MarkSynced all filter on this
        /// flag; it is stored as 0 or 1, which is why the SQL here binds integers for it.
        /// </summary>
        [Indexed]
        public bool IsSynced { get; set; }
        public string AccomplishedAptID { get; set; }
        public string DueAptID { get; set; }
        public bool BypassCalendar { get; set; }
        public int CalendarID { get; set; }
        public string EndorserName { get; set; }
        public string EndorserId { get; set; }
        public string Endorsement { get; set; }
        public string EndorserSignature { get; set; }
        public string EndorsementLimitations { get; set; }
        /// <summary>
        /// Unlike the DateTime properties below, EndorsementDate has no initializer, so a new
        /// instance holds default(DateTime) with an unspecified Kind.
        /// </summary>
        public DateTime EndorsementDate { get; set; }
        public bool HasEndorsement { get; set; }
        /// <summary>
        /// Tracks the endorsement upload on its own: GetUnsyncedEndorsements reads it and
        /// MarkEndorsementSynced sets it, while IsSynced covers the rest of the row.
        /// </summary>
        public bool IsEndorsementSynced { get; set; }
        /// <summary>
        /// These dates start at DateTime.MinValue marked as UTC, so an unset date still carries a
        /// UTC Kind.
        /// </summary>
        public DateTime Date { get; set; } = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);
        public DateTime DateDue { get; set; } = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);
        public DateTime LastUpdatedUtc { get; set; } = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);
        public DateTime CreatedUtc { get; set; } = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);
        public DateTime EndorserExpiration { get; set; } = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);

        /// <summary>
        /// Field initializers run before this body, so CreatedUtc ends as the current UTC time
        /// rather than the MinValue default.
        /// </summary>
        public HistoryTable()
        {
            CreatedUtc = DateTime.UtcNow;
        }
        /// <summary>
        /// Returns null when no row has that key, as sqlite-net's Find does; exceptions are not
        /// caught here.
        /// </summary>
        public static HistoryTable Find(int ID)
        {
            return SQLDatabase.Main.Find<HistoryTable>(ID);
        }
        public static void Delete(int HistoryID)
        {
            try
            {
                SQLDatabase.Main.Execute("DELETE FROM HistoryTable WHERE HistoryID=?", HistoryID);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "HistoryTable_Delete");
            }
        }
        /// <summary>
        /// Deletes every row without an endorser signature, synced or not, so signed rows survive;
        /// unlike PurgeSynced it can drop entries that were never uploaded.
        /// </summary>
        public static void Purge()
        {
            try
            {
                SQLDatabase.Main.Execute("DELETE FROM HistoryTable WHERE EndorserSignature IS NULL");
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "HistoryTable_Purge");
            }
        }
        /// <summary>
        /// Only rows that are both synced and unsigned are deleted, so unsent entries and signed
        /// endorsements are kept.
        /// </summary>
        public static void PurgeSynced()
        {
            try
            {
                SQLDatabase.Main.Execute("DELETE FROM HistoryTable WHERE IsSynced=? AND EndorserSignature IS NULL;", 1);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "HistoryTable_PurgeSynced");
            }
        }
        /// <summary>
        /// A failed query is logged and reported as false, the same as having no pending rows.
        /// </summary>
        public static bool HasUnsynced()
        {
            try
            {
                return SQLDatabase.Main.ExecuteScalar<int>("SELECT Count(*) FROM HistoryTable WHERE IsSynced=?", 0) > 0;
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "HistoryTable_HasUnsynced");
            }
            return false;
        }
        // HistoryIDs copied into the upload set by the last LoadUnsynced call, each with its
        // LastUpdatedUtc; null when none was built.
        private static Dictionary<int, DateTime> loadedIDs;

        /// <summary>
        /// Flips the pending rows placed in the last upload set to synced; without one, every
        /// pending row is flipped in one statement.
        /// </summary>
        public static void MarkSynced()
        {
            try
            {
                // The set is taken and cleared before any update runs, so it is used once even if
                // an update throws; a later call without a new LoadUnsynced falls into the null
                // branch.
                Dictionary<int, DateTime> ids = loadedIDs;
                loadedIDs = null;

                // Null means no LoadUnsynced ran since the last call; an empty set, left by a
                // LoadUnsynced that found nothing or failed, is not null and flips no row.
                if (ids == null)
                {
                    SQLDatabase.Main.Execute("UPDATE HistoryTable SET IsSynced=? WHERE IsSynced=?;", 1, 0);
                }
                else
                {
                    // A row saved again since it was loaded has a newer LastUpdatedUtc and stays unsynced.
                    foreach (var id in ids)
                    {
                        // One UPDATE runs per loaded row; an ID deleted since loading matches
                        // nothing and is skipped.
                        SQLDatabase.Main.Execute("UPDATE HistoryTable SET IsSynced=? WHERE HistoryID=? AND LastUpdatedUtc=?;", 1, id.Key, id.Value);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "HistoryTable_MarkSynced");
            }
        }
        /// <summary>
        /// Sets IsSynced=1 on one row whatever its LastUpdatedUtc and leaves loadedIDs untouched.
        /// </summary>
        public static void MarkSynced(int pk)
        {
            try
            {
                SQLDatabase.Main.Execute("UPDATE HistoryTable SET IsSynced=? WHERE HistoryID=?;", 1, pk);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "HistoryTable_MarkSynced(pk)");
            }
        }
        /// <summary>
        /// Sets IsSynced back to 0 so the row is picked up by the next GetUnsynced or LoadUnsynced.
        /// </summary>
        public static void MarkUnsynced(int pk)
        {
            try
            {
                SQLDatabase.Main.Execute("UPDATE HistoryTable SET IsSynced=? WHERE HistoryID=?;", 0, pk);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "HistoryTable_MarkUnsynced(pk)");
            }
        }
        /// <summary>
        /// Selects the rows whose endorsement upload is still pending, whatever IsSynced says;
        /// query errors reach the caller.
        /// </summary>
        public static List<HistoryTable> GetUnsyncedEndorsements()
        {
            return SQLDatabase.Main.Query<HistoryTable>("SELECT * FROM HistoryTable WHERE IsEndorsementSynced=0 AND HasEndorsement=1");
        }
        /// <summary>
        /// Sets only the endorsement flag and leaves IsSynced unchanged; exceptions are not caught.
        /// </summary>
        public static void MarkEndorsementSynced(int HistoryID)
        {
            SQLDatabase.Main.Execute("UPDATE HistoryTable SET IsEndorsementSynced=1 WHERE HistoryID=?", HistoryID);
        }
        /// <summary>
        /// There is no WHERE clause, so every row is flipped, including any in a pending upload
        /// set, and loadedIDs is left as it is.
        /// </summary>
        public static void MarkAllSynced()
        {
            try
            {
                SQLDatabase.Main.Execute("UPDATE HistoryTable SET IsSynced=?;", 1);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "HistoryTable_MarkAllSynced");
            }
        }
        public static void MarkAllUnsynced()
        {
            try
            {
                SQLDatabase.Main.Execute("UPDATE HistoryTable SET IsSynced=?;", 0);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "HistoryTable_MarkAllUnsynced");
            }
        }
        /// <summary>
        /// Returns 0 both for an empty table and for a failed query; the failure only shows in the
        /// log.
        /// </summary>
        public static int Count
        {
            get
            {
                try
                {
                    return SQLDatabase.Main.ExecuteScalar<int>("SELECT Count(*) FROM HistoryTable");
                }
                catch (Exception ex)
                {
                    Logger.LogException(ex.Message, ex, "HistoryTable_Count");
                }
                return 0;
            }
        }
        /// <summary>
        /// Counts exactly the rows that Purge would delete.
        /// </summary>
        public static int CountWithoutEndorsements
        {
            get
            {
                try
                {
                    return SQLDatabase.Main.ExecuteScalar<int>("SELECT Count(*) FROM HistoryTable WHERE EndorserSignature IS NULL");
                }
                catch (Exception ex)
                {
                    Logger.LogException(ex.Message, ex, "CountWithoutEndorsements");
                }
                return 0;
            }
        }
        /// <summary>
        /// Counts rows for the mode in settings.HomeScreenCounter: Unsynced and Synced filter on
        /// IsSynced, while All and any other value count every row. The query runs under a lock on
        /// the SQLDatabase.Main object. A null settings or a failed query is caught and logged, and
        /// the method returns 0.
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
                            count = SQLDatabase.Main.ExecuteScalar<int>("SELECT Count(*) FROM HistoryTable WHERE IsSynced=?;", 0);
                            break;

                        case HomeScreenCounters.Synced:
                            count = SQLDatabase.Main.ExecuteScalar<int>("SELECT Count(*) FROM HistoryTable WHERE IsSynced=?;", 1);
                            break;

                        case HomeScreenCounters.All:
                        default:
                            count = SQLDatabase.Main.ExecuteScalar<int>("SELECT Count(*) FROM HistoryTable;");
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "HistoryTable_HomeCount");
            }
            return count;
        }
        public static List<HistoryTable> GetUnsynced()
        {
            return SQLDatabase.Main.Query<HistoryTable>("SELECT * FROM HistoryTable WHERE IsSynced=?", 0);
        }
        /// <summary>
        /// Adds one new DataRow per pending row to db.Tables["History"] and records each HistoryID
        /// with its LastUpdatedUtc for MarkSynced. Only the listed columns are copied; the
        /// endorsement fields and the stored EventID are not. If the DataSet has no History table,
        /// the resulting exception is caught and logged, which leaves an empty ID set.
        /// </summary>
        public static void LoadUnsynced(DataSet db)
        {
            try
            {
                // The set is replaced before the query, so a call that fails or finds nothing
                // still leaves it non-null, and the next MarkSynced flips only rows that were
                // actually added.
                loadedIDs = new Dictionary<int, DateTime>();
                List<HistoryTable> records = GetUnsynced();

                if (records != null && records.Count > 0)
                {
                    DataTable mTable = db.Tables["History"];
                    DataRow row;

                    foreach (var item in records)
                    {
                        row = mTable.NewRow();
                        row["RowGuid"] = item.RowGuid;
                        row["IsSynced"] = item.IsSynced;
                        row["LastUpdatedUtc"] = item.LastUpdatedUtc;

                        // EventID is looked up again from the Category text rather than taken from
                        // item.EventID; a title with no match gives 0.
                        row["EventID"] = GetEventID(item.Category);
                        row["Category"] = item.Category;
                        row["Date"] = item.Date;
                        row["DateDue"] = item.DateDue;
                        row["Remarks"] = item.Remarks;
                        row["AccomplishedAptID"] = item.AccomplishedAptID;
                        row["DueAptID"] = item.DueAptID;
                        row["BypassCalendar"] = item.BypassCalendar;

                        mTable.Rows.Add(row);
                        // Recorded only after Rows.Add succeeds, so a row that fails to reach the
                        // DataSet is never marked synced.
                        loadedIDs.Add(item.HistoryID, item.LastUpdatedUtc);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "HistTable_LoadUnsynced");
            }
        }
        /// <summary>
        /// Looks up the expireitemid for an event title in the PDAEventExpiration table of
        /// DBHelper.PCData. Returns 0 when PCData is null, when the table is missing or empty, or
        /// when no row matches.
        /// </summary>
        internal static int GetEventID(string EventTitle)
        {
            try
            {
                if (DBHelper.PCData == null)
                {
                    return 0;
                }

                DataTable mEvents = DBHelper.PCData.Tables["PDAEventExpiration"];

                if (mEvents != null && mEvents.Rows.Count > 0)
                {
                    // Single quotes are doubled for the DataTable.Select filter and null becomes
                    // empty: a title of Pilot's check gives event='Pilot''s check'. With several
                    // matches the first is used. With no match Select returns an empty array, so
                    // [0] throws; the catch logs it and the method returns 0.
                    DataRow row = mEvents.Select(String.Format("event='{0}'", (EventTitle ?? String.Empty).Replace("'", "''")))[0];

                    if (row != null)
                    {
                        // Convert.ToInt32 throws on a DBNull or non-numeric value, and that case
                        // also ends in the logged return of 0.
                        return Convert.ToInt32(row["expireitemid"]);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "GetEventID");
            }
            return 0;
        }

        /// <summary>
        /// Copies Date into EndorsementDate on endorsed rows where it is NULL and clears both sync
        /// flags, so the row and its endorsement upload again. Rows that already hold an
        /// EndorsementDate are untouched, so repeated runs change nothing further.
        /// </summary>
        public static void MigrateEndorsements()
        {
            try
            {
                SQLDatabase.Main.Execute("UPDATE HistoryTable SET EndorsementDate=Date, IsSynced=0, IsEndorsementSynced=0 WHERE HasEndorsement=1 AND EndorsementDate IS NULL;");
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "MigrateEndorsements");
            }
        }
    }
}
