/*
 * Stores flight log entries in a SQLite table through the shared SQLDatabase.Main connection, with
 * static helpers that count, list, purge and flag rows for sync. For upload, LoadUnsynced copies
 * the chosen rows into the "Flights" DataTable of a DataSet and records each flown row's LogID
 * with its LastUpdatedUtc in the static loadedIDs. The parameterless MarkSynced then uses that set
 * once, so it should be called after LoadUnsynced. Deletes and purges also remove the
 * TimeCalcTable rows with the same LogID. Most helpers catch and log exceptions and then return 0
 * or false, so a failed query reads the same as an empty table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GaldaBex.Extensions;
using GaldaBex.Logging.Lite;
using SQLite;

namespace LogbookPro
{
    #region FlightTable Model
    /// <summary>
    /// One instance is one row of the FlightTable table; the public properties are its columns, and
    /// the static members act on the whole table.
    /// </summary>
    public class FlightTable
    {
        /// <summary>
        /// Property initializers run before this body, so a new instance starts with CreatedUtc set
        /// to the current UTC time instead of the MinValue default below.
        /// </summary>
        public FlightTable()
        {
            CreatedUtc = DateTime.UtcNow;
        }

        /// <summary>
        /// Looks up the row by its primary key LogID; sqlite-net returns null when no row has that
        /// key. There is no try block, so database errors reach the caller.
        /// </summary>
        public static FlightTable Find(int ID)
        {
            return SQLDatabase.Main.Find<FlightTable>(ID);
        }

        /// <summary>
        /// Errors are logged and not rethrown, so the caller cannot tell whether the delete
        /// succeeded.
        /// </summary>
        public static void Delete(int LogID)
        {
            try
            {
                // The flight row goes first; if this throws, control jumps to the catch and the
                // TimeCalcTable rows for this LogID are left in place.
                SQLDatabase.Main.Execute("DELETE FROM FlightTable WHERE LogID=?", LogID);

                TimeCalcTable.Delete(LogID);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "FlightTable_Delete");
            }
        }

        public static void Purge()
        {
            // Now that users can edit their endorsements, 
            // only purge flights with no endorsements.
            try
            {
                // The LogIDs are read before the delete because, once the rows are gone, there is
                // no way to find which TimeCalcTable rows belonged to them.
                var logids = SQLDatabase.Main.QueryScalars<int>("SELECT LogID FROM FlightTable WHERE EndorserSignature IS NULL");
                if (logids != null && logids.Count > 0)
                {
                    foreach (int i in logids)
                    {
                        // TimeCalcTable.Delete is called once per LogID, so purging 50 flights
                        // issues 50 separate deletes before the single delete of the flight rows.
                        TimeCalcTable.Delete(i);
                    }
                }

                // This uses the same filter as the select above, so it removes exactly the flights
                // whose TimeCalcTable rows were just cleared, unless rows change in between.
                SQLDatabase.Main.Execute("DELETE FROM FlightTable WHERE EndorserSignature IS NULL");
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "FlightTable_Purge");
            }
        }

        /// <summary>
        /// Purges only flights that are already synced and have no signature, so unsynced flights
        /// remain available for the next upload.
        /// </summary>
        public static void PurgeSynced()
        {
            // Now that users can edit their endorsements, 
            // only purge flights with no endorsements.
            try
            {
                // IsSynced is passed as 1 and Flown as 0 in these queries because sqlite-net
                // stores bool columns as integers.
                var logids = SQLDatabase.Main.QueryScalars<int>("SELECT LogID FROM FlightTable WHERE IsSynced=? AND EndorserSignature IS NULL", 1);
                if (logids != null && logids.Count > 0)
                {
                    foreach (int i in logids)
                    {
                        TimeCalcTable.Delete(i);
                    }
                }

                SQLDatabase.Main.Execute("DELETE FROM FlightTable WHERE IsSynced=? AND EndorserSignature IS NULL;", 1);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "FlightTable_PurgeSynced");
            }
        }

        /// <summary>
        /// Removes every flight not yet flown, whether or not it is synced or endorsed, together
        /// with its TimeCalcTable rows.
        /// </summary>
        public static void PurgePending()
        {
            try
            {
                var logids = SQLDatabase.Main.QueryScalars<int>("SELECT LogID FROM FlightTable WHERE Flown=?", 0);
                if (logids != null && logids.Count > 0)
                {
                    foreach (int i in logids)
                    {
                        TimeCalcTable.Delete(i);
                    }
                }

                SQLDatabase.Main.Execute("DELETE FROM FlightTable WHERE Flown=?;", 0);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "FlightTable_PurgePending");
            }
        }

        /// <summary>
        /// The same choice LoadUnsynced makes from settings.SyncPending: true counts every unsynced
        /// row, false counts only unsynced rows that are flown.
        /// </summary>
        public static bool HasUnsynced(bool syncPending)
        {
            try
            {
                // For example, with one unsynced pending flight and no other unsynced rows, this
                // returns true when syncPending is true and false when it is false.
                if (syncPending)
                {
                    return SQLDatabase.Main.ExecuteScalar<int>("SELECT Count(*) FROM FlightTable WHERE IsSynced=?", 0) > 0;
                }
                else
                {
                    return SQLDatabase.Main.ExecuteScalar<int>("SELECT Count(*) FROM FlightTable WHERE IsSynced=? AND Flown=?", 0, 1) > 0;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "FlightTable_HasUnsynced");
            }

            return false;
        }

        /// <summary>
        /// Returns true only when at least one row is both unsynced and not flown; unsynced flown
        /// rows do not count here.
        /// </summary>
        public static bool HasUnsyncedOrPending()
        {
            try
            {
                return SQLDatabase.Main.ExecuteScalar<int>("SELECT Count(*) FROM FlightTable WHERE IsSynced=? AND Flown=?", 0, 0) > 0;
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "FlightTable_HasUnsyncedOrPending");
            }

            return false;
        }

        /// <summary>
        /// True when any flight is still pending (Flown = 0), whatever its sync state.
        /// </summary>
        public static bool HasPending()
        {
            try
            {
                return SQLDatabase.Main.ExecuteScalar<int>("SELECT Count(*) FROM FlightTable WHERE Flown=?", 0) > 0;
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "FlightTable_HasPending");
            }

            return false;
        }

        // LogIDs of the flown flights copied into the upload set by the last LoadUnsynced call,
        // each with its LastUpdatedUtc; null when none was built.
        private static Dictionary<int, DateTime> loadedIDs;

        /// <summary>
        /// Marks only flown flights as synced, matching the rows LoadUnsynced sends when
        /// SyncPending is off; pending flights keep IsSynced false. After a LoadUnsynced, only the
        /// flights placed in that upload set are marked.
        /// </summary>
        public static void MarkSynced()
        {
            // Any failure is logged and swallowed, so a caller cannot tell whether the rows were
            // actually flagged.
            try
            {
                // The set is copied and the field cleared before any update runs, so one
                // LoadUnsynced result is used by at most one MarkSynced call, even if an update
                // throws.
                Dictionary<int, DateTime> ids = loadedIDs;
                loadedIDs = null;

                // Only null falls back to the bulk update. An empty dictionary, left by a
                // LoadUnsynced that found nothing to send, runs no update at all.
                if (ids == null)
                {
                    // Parameters are IsSynced to 1, matching IsSynced = 0 and Flown = 1, so
                    // pending flights keep IsSynced false.
                    SQLDatabase.Main.Execute("UPDATE FlightTable SET IsSynced = ? WHERE IsSynced = ? AND Flown = ?", 1, 0, 1);
                }
                else
                {
                    // A row saved again since it was loaded has a newer LastUpdatedUtc and stays unsynced.
                    foreach (var id in ids)
                    {
                        // Both LogID and LastUpdatedUtc must match. For example, row 7 loaded with
                        // time T1 and saved again at T2 no longer matches, and it goes out in the
                        // next upload.
                        SQLDatabase.Main.Execute("UPDATE FlightTable SET IsSynced = ? WHERE LogID=? AND LastUpdatedUtc=?", 1, id.Key, id.Value);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "FlightTable_MarkSynced");
            }
        }

        /// <summary>
        /// Sets IsSynced on one row with no LastUpdatedUtc check; a LogID that matches no row
        /// changes nothing and raises no error.
        /// </summary>
        public static void MarkSynced(int pk)
        {
            try
            {
                SQLDatabase.Main.Execute("UPDATE FlightTable SET IsSynced = ? WHERE LogID=?", 1, pk);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "FlightTable_MarkSynced(pk)");
            }
        }

        /// <summary>
        /// Clears IsSynced on one row so the next LoadUnsynced picks it up, provided it is flown or
        /// SyncPending is on.
        /// </summary>
        public static void MarkUnsynced(int pk)
        {
            try
            {
                SQLDatabase.Main.Execute("UPDATE FlightTable SET IsSynced = ? WHERE LogID=?", 0, pk);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "FlightTable_MarkUnsynced(pk)");
            }
        }

        /// <summary>
        /// Endorsement sync is tracked by IsEndorsementSynced, separate from IsSynced. There is no
        /// try block here, so errors reach the caller.
        /// </summary>
        public static List<FlightTable> GetUnsyncedEndorsements()
        {
            return SQLDatabase.Main.Query<FlightTable>($"SELECT * FROM FlightTable WHERE IsEndorsementSynced=0 AND HasEndorsement=1");
        }

        /// <summary>
        /// Has no try block, so a database error reaches the caller.
        /// </summary>
        public static void MarkEndorsementSynced(int LogID)
        {
            SQLDatabase.Main.Execute("UPDATE FlightTable SET IsEndorsementSynced=1 WHERE LogID=?", LogID);
        }

        /// <summary>
        /// Flags every row, pending and endorsed ones included, with no filter.
        /// </summary>
        public static void MarkAllSynced()
        {
            try
            {
                SQLDatabase.Main.Execute("UPDATE FlightTable SET IsSynced=?;", 1);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "FlightTable_MarkAllSynced");
            }
        }

        /// <summary>
        /// After this, every row counts as unsynced, so the next LoadUnsynced sends every flown
        /// flight, and pending ones too if SyncPending is on.
        /// </summary>
        public static void MarkAllUnsynced()
        {
            try
            {
                SQLDatabase.Main.Execute("UPDATE FlightTable SET IsSynced=?;", 0);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "FlightTable_MarkAllUnsynced");
            }
        }

        /// <summary>
        /// Runs a fresh COUNT query on each read, so the value is not cached. It returns 0 on
        /// error.
        /// </summary>
        public static int Count
        {
            get
            {
                try
                {
                    return SQLDatabase.Main.ExecuteScalar<int>("SELECT Count(*) FROM FlightTable");
                }
                catch (Exception ex)
                {
                    Logger.LogException(ex.Message, ex, "FlightTable_Count");
                }

                return 0;
            }
        }

        /// <summary>
        /// Counts rows with a null EndorserSignature, which is the same test Purge uses, so it
        /// gives the number of rows Purge would delete.
        /// </summary>
        public static int CountWithoutEndorsements
        {
            get
            {
                try
                {
                    return SQLDatabase.Main.ExecuteScalar<int>("SELECT Count(*) FROM FlightTable WHERE EndorserSignature IS NULL");
                }
                catch (Exception ex)
                {
                    Logger.LogException(ex.Message, ex, "CountWithoutEndorsements");
                }

                return 0;
            }
        }

        /// <summary>
        /// Locking on SQLDatabase.Main serializes this count with other code that locks the same
        /// object, such as the per-row updates in CheckNullRowGuid.
        /// </summary>
        public static int HomeCounter(SettingsFactory settings)
        {
            try
            {
                lock (SQLDatabase.Main)
                {
                    // Only Unsynced and Synced have their own queries; any other HomeScreenCounter
                    // value falls through to the total row count.
                    switch (settings.HomeScreenCounter)
                    {
                        case HomeScreenCounters.Unsynced:
                            return SQLDatabase.Main.ExecuteScalar<int>("SELECT Count(*) FROM FlightTable WHERE IsSynced=?;", 0);
                        case HomeScreenCounters.Synced:
                            return SQLDatabase.Main.ExecuteScalar<int>("SELECT Count(*) FROM FlightTable WHERE IsSynced=?;", 1);
                    }

                    return SQLDatabase.Main.ExecuteScalar<int>("SELECT Count(*) FROM FlightTable;");
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "FlightTable_HomeCount");
            }

            return 0;
        }
        
        /// <summary>
        /// Returns full rows for every flight with Flown = 0.
        /// </summary>
        public static List<FlightTable> GetPending()
        {
            return SQLDatabase.Main.Query<FlightTable>($"SELECT * FROM FlightTable WHERE Flown=?", 0);
        }

        /// <summary>
        /// Includes pending flights; this is the set LoadUnsynced sends when SyncPending is on.
        /// </summary>
        public static List<FlightTable> GetUnsynced()
        {
            return SQLDatabase.Main.Query<FlightTable>($"SELECT * FROM FlightTable WHERE IsSynced=?", 0);
        }

        /// <summary>
        /// Uses OR, so a row is returned if it is unsynced, or pending, or both; a synced pending
        /// flight is included.
        /// </summary>
        public static List<FlightTable> GetUnsyncedAndPending()
        {
            return SQLDatabase.Main.Query<FlightTable>($"SELECT * FROM FlightTable WHERE IsSynced=? OR Flown=?", 0, 0);
        }

        /// <summary>
        /// Unsynced flown rows only; the set LoadUnsynced sends when SyncPending is off, matching
        /// HasUnsynced(false).
        /// </summary>
        public static List<FlightTable> GetUnsyncedNoPending()
        {
            return SQLDatabase.Main.Query<FlightTable>($"SELECT * FROM FlightTable WHERE IsSynced = ? AND Flown = ?", 0, 1);
        }

        /// <summary>
        /// Precondition: db must hold a "Flights" table that has every column named below. A
        /// missing column throws, and the error is caught and logged after earlier rows were
        /// already added, leaving loadedIDs partly filled.
        /// </summary>
        public static void LoadUnsynced(DataSet db, SettingsFactory settings)
        {
            try
            {
                // Reset before anything else, so a later MarkSynced works from this call's set,
                // even when no records are found.
                loadedIDs = new Dictionary<int, DateTime>();
                // Both queries select only rows with IsSynced = 0, so every record here is
                // unsynced.
                List<FlightTable> records = settings.SyncPending ? GetUnsynced() : GetUnsyncedNoPending();
                if (records != null && records.Count > 0)
                {
                    // If the DataSet has no "Flights" table this is null, and NewRow throws; the
                    // error goes to the catch.
                    DataTable dt = db.Tables["Flights"];
                    foreach (FlightTable ft in records)
                    {
                        DataRow dr = dt.NewRow();
                        dr["RowGuid"] = ft.RowGuid;
                        dr["LastUpdatedUtc"] = ft.LastUpdatedUtc;
                        dr["EntryTime"] = ft.EntryTime;
                        dr["AptID"] = ft.AptID;
                        dr["Flown"] = ft.Flown;
                        // Because every selected row is unsynced, this is false for all rows added
                        // here; pending rows would be false even apart from that.
                        dr["IsSynced"] = ft.Flown && ft.IsSynced;
                        dr["LogDate"] = ft.LogDate;
                        dr["Aircraft"] = ft.Aircraft;
                        dr["AircraftIdent"] = ft.AircraftIdent;
                        dr["RouteFrom"] = ft.RouteFrom;
                        dr["Duration"] = ft.Duration;
                        dr["Simulator"] = ft.Simulator;
                        dr["LandDay"] = ft.LandDay;
                        dr["LandNight"] = ft.LandNight;
                        dr["Legs"] = ft.Legs;
                        dr["CondNight"] = ft.CondNight;
                        dr["CondInstrument"] = ft.CondInstrument;
                        dr["CondSimInstrument"] = ft.CondSimInstrument;
                        dr["CrossCountry"] = ft.CrossCountry;
                        dr["Solo"] = ft.SOLO;
                        dr["PIC"] = ft.PIC;
                        dr["SIC"] = ft.SIC;
                        dr["Dual"] = ft.DUAL;
                        dr["IP"] = ft.IP;
                        dr["SEFE"] = ft.SEFE;
                        dr["Cost"] = ft.Cost;
                        dr["PerDiem"] = ft.PerDiem;

                        // DateTime.MinValue marks an unset time and is sent as DBNull. The ==
                        // check compares ticks only, so it matches MinValue of any Kind.
                        if (ft.TimeOUT != DateTime.MinValue)
                        {
                            // Set times are converted with ToSyncTimeZone from
                            // GaldaBex.Extensions, using settings, before they are placed in the
                            // row.
                            var dt2 = ft.TimeOUT.ToSyncTimeZone(settings);
                            dr["TimeOUT"] = dt2;
                        }
                        else
                        {
                            dr["TimeOUT"] = DBNull.Value;
                        }

                        if (ft.TOTime != DateTime.MinValue)
                        {
                            var dt2 = ft.TOTime.ToSyncTimeZone(settings);
                            dr["TOTime"] = dt2;
                        }
                        else
                        {
                            dr["TOTime"] = DBNull.Value;
                        }

                        if (ft.LANDTime != DateTime.MinValue)
                        {
                            var dt2 = ft.LANDTime.ToSyncTimeZone(settings);
                            dr["LANDTime"] = dt2;
                        }
                        else
                        {
                            dr["LANDTime"] = DBNull.Value;
                        }

                        if (ft.TimeIN != DateTime.MinValue)
                        {
                            var dt2 = ft.TimeIN.ToSyncTimeZone(settings);
                            dr["TimeIN"] = dt2;
                        }
                        else
                        {
                            dr["TimeIN"] = DBNull.Value;
                        }

                        dr["Remarks"] = ft.Remarks;

                        dr["ILS"] = ft.ILS;
                        dr["PAR"] = ft.PAR;
                        dr["TACAN"] = ft.TACAN;
                        dr["ASR"] = ft.ASR;
                        dr["LOC"] = ft.LOC;
                        dr["VOR"] = ft.VOR;
                        dr["NDB"] = ft.NDB;
                        dr["GPS"] = ft.GPS;
                        dr["MLS"] = ft.MLS;
                        dr["BC"] = ft.BC;
                        dr["RNAV"] = ft.RNAV;
                        dr["SDF"] = ft.SDF;
                        dr["LDA"] = ft.LDA;
                        dr["Custom1"] = ft.Custom1;
                        dr["Custom2"] = ft.Custom2;
                        dr["Custom3"] = ft.Custom3;
                        dr["Custom4"] = ft.Custom4;
                        dr["Custom5"] = ft.Custom5;
                        dr["Custom6"] = ft.Custom6;
                        dr["Custom7"] = ft.Custom7;
                        dr["Custom8"] = ft.Custom8;
                        dr["Custom9"] = ft.Custom9;
                        dr["Custom10"] = ft.Custom10;
                        dr["Option 1"] = ft.Field1;
                        dr["Option 2"] = ft.Field2;
                        dr["Option 3"] = ft.Field3;
                        dr["Option 4"] = ft.Field4;
                        dr["Option 5"] = ft.Field5;
                        dr["Option 6"] = ft.Field6;
                        dr["Option 7"] = ft.Field7;
                        dr["Option 8"] = ft.Field8;
                        dr["Option 9"] = ft.Field9;
                        dr["Option 10"] = ft.Field10;
                        dr["counter1"] = ft.Counter1;
                        dr["counter2"] = ft.Counter2;
                        dr["counter3"] = ft.Counter3;
                        dr["counter4"] = ft.Counter4;
                        dr["counter5"] = ft.Counter5;
                        dr["counter6"] = ft.Counter6;
                        dr["counter7"] = ft.Counter7;
                        dr["counter8"] = ft.Counter8;
                        dr["counter9"] = ft.Counter9;
                        dr["counter10"] = ft.Counter10;
                        dr["txtText1"] = ft.txtText1;
                        dr["txtText2"] = ft.txtText2;
                        dr["txtText3"] = ft.txtText3;
                        dr["txtText4"] = ft.txtText4;
                        dr["txtText5"] = ft.txtText5;
                        dr["txtText6"] = ft.txtText6;
                        dr["txtText7"] = ft.txtText7;
                        dr["txtText8"] = ft.txtText8;
                        dr["txtText9"] = ft.txtText9;
                        dr["txtText10"] = ft.txtText10;
                        dr["Expense1"] = ft.Expense1;
                        dr["Expense2"] = ft.Expense2;
                        dr["Expense3"] = ft.Expense3;
                        dr["Expense4"] = ft.Expense4;
                        dr["Expense5"] = ft.Expense5;
                        dr["Expense6"] = ft.Expense6;
                        dr["Expense7"] = ft.Expense7;
                        dr["Expense8"] = ft.Expense8;
                        dr["Expense9"] = ft.Expense9;
                        dr["Expense10"] = ft.Expense10;
                        // Derived here rather than read from the stored TTLLands. For example,
                        // LandDay 2 and LandNight 1 give 3.
                        dr["TTLLands"] = ft.LandDay + ft.LandNight;
                        // Sum of the ten expense fields, ignoring the stored TTLExpense. For
                        // example, Expense1 12.50 and Expense4 7.50 with the rest 0 give 20.00.
                        dr["TTLExpense"] = ft.Expense1 + ft.Expense2 + ft.Expense3 + ft.Expense4 + ft.Expense5 +
                                            ft.Expense6 + ft.Expense7 + ft.Expense8 + ft.Expense9 + ft.Expense10;

                        // Derived from the Holding count rather than the stored chkHolding:
                        // Holding 2 gives true, and 0 or any negative value gives false.
                        dr["chkHolding"] = ft.Holding > 0;

                        dr["AppNumber"] = ft.AppNumber;
                        dr["Holding"] = ft.Holding;
                        dr["AptID"] = ft.AptID;
                        dr["BypassCalendar"] = ft.BypassCalendar;
                        // The row is added to the table before loadedIDs is updated, so a row that
                        // reaches the table is still uploaded even if later bookkeeping fails.
                        dt.Rows.Add(dr);
                        // Pending rows sent when SyncPending is on are left out, so MarkSynced
                        // never flags them. LogID is the primary key, so Add cannot meet a
                        // duplicate.
                        if (ft.Flown)
                        {
                            loadedIDs.Add(ft.LogID, ft.LastUpdatedUtc);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "FlightTable_LoadUnsynced");
            }
        }

        /// <summary>
        /// Highest LogID in the table. Errors are logged and give 0.
        /// </summary>
        public static int MaxID
        {
            get
            {
                try
                {
                    return SQLDatabase.Main.ExecuteScalar<int>("SELECT Max(LogID) FROM FlightTable");
                }
                catch (Exception ex)
                {
                    Logger.LogException(ex.Message, ex, "LastID_FlightTable");
                }

                return 0;
            }
        }

        /// <summary>
        /// Gives each row lacking a RowGuid a fresh GUID and clears IsSynced so the row is uploaded
        /// under that identity. There is no try block, so errors reach the caller.
        /// </summary>
        public static void CheckNullRowGuid()
        {
            // this shouldn't be necessary
            var records = SQLDatabase.Main.Query<FlightTable>("SELECT * FROM FlightTable WHERE RowGuid IS NULL");
            // With no matching rows, nothing is written.
            if (records != null && records.Count > 0)
            {
                foreach (var ft in records)
                {
                    // Each row gets its own Guid.NewGuid value, so no two repaired rows share an
                    // identity.
                    ft.RowGuid = Guid.NewGuid().ToString();
                    ft.IsSynced = false;
                    // The lock is taken for each row's Update rather than for the whole loop, so
                    // other code locking SQLDatabase.Main can run between updates.
                    lock (SQLDatabase.Main)
                    {
                        SQLDatabase.Main.Update(ft);
                    }
                }
            }
        }

        /// <summary>
        /// Each flagged row is sent again as both a flight and an endorsement.
        /// </summary>
        public static void MigrateEndorsements()
        {
            // Expect that all flights that have an endorsement have a endorsement date set.
            // Older logic would have it not set, and the endorsement would need to get re-synced.
            try
            {
                // Only rows with a NULL EndorsementDate are touched, and each gets one set, so a
                // second run changes no rows.
                SQLDatabase.Main.Execute("UPDATE FlightTable SET EndorsementDate=LogDate, IsSynced=0, IsEndorsementSynced=0 WHERE HasEndorsement=1 AND EndorsementDate IS NULL;");
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "MigrateEndorsements");
            }
        }

        // Must maintain uniqueness via PK
        [PrimaryKey, AutoIncrement]
        public int LogID { get; set; }

        // Calendar Values
        public string Aircraft { get; set; }
        /// <summary>
        /// These columns are copied one by one into the upload row by LoadUnsynced, some under
        /// different column names such as SOLO to "Solo".
        /// </summary>
        public string AircraftIdent { get; set; }
        public string RouteFrom { get; set; }
        public decimal Duration { get; set; }
        public int LandDay { get; set; }
        public int LandNight { get; set; }
        public decimal CondNight { get; set; }
        public decimal CondInstrument { get; set; }
        public decimal CondSimInstrument { get; set; }
        public int AppNumber { get; set; }
        public string AppType { get; set; }
        public decimal Simulator { get; set; }
        public decimal CrossCountry { get; set; }
        public decimal PIC { get; set; }
        public decimal SOLO { get; set; }
        public decimal SIC { get; set; }
        public decimal DUAL { get; set; }
        public decimal IP { get; set; }
        public decimal SEFE { get; set; }
        public decimal Cost { get; set; }
        public int ILS { get; set; }
        public int PAR { get; set; }
        public int TACAN { get; set; }
        public int ASR { get; set; }
        public int LOC { get; set; }
        public int VOR { get; set; }
        public int NDB { get; set; }
        public int GPS { get; set; }
        public int MLS { get; set; }
        public int BC { get; set; }
        public int RNAV { get; set; }
        public int LDA { get; set; }
        public int SDF { get; set; }
        /// <summary>
        /// LoadUnsynced ignores this stored value and sends the sum of Expense1 to Expense10
        /// instead.
        /// </summary>
        public decimal TTLExpense { get; set; }
        /// <summary>
        /// LoadUnsynced ignores this stored value and sends LandDay + LandNight.
        /// </summary>
        public int TTLLands { get; set; }
        public decimal PerDiem { get; set; }
        /// <summary>
        /// LoadUnsynced sends Holding &gt; 0 in place of this stored flag.
        /// </summary>
        public bool chkHolding { get; set; }
        public int Holding { get; set; }

        /// <summary>
        /// sqlite-net uses this attribute to declare the column as varchar(255). SQLite does not
        /// enforce that length, so longer text can still be stored.
        /// </summary>
        [MaxLength(255)]
        public string Remarks { get; set; }

        // Misc...
        public int Legs { get; set; }

        /// <summary>
        /// Indexed because many of the queries above filter on Flown; Flown false marks a pending
        /// flight.
        /// </summary>
        [Indexed]
        public bool Flown { get; set; }

        // Database Tracking... 
        [Indexed]
        public bool IsSynced { get; set; }

        // This is the random unique ID for sync
        public string RowGuid { get; set; }
        /// <summary>
        /// LastUpdatedUtc is the value MarkSynced matches on, so it must change on every save for
        /// an edited row to stay unsynced.
        /// </summary>
        public DateTime LastUpdatedUtc { get; set; } = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);
        /// <summary>
        /// The constructor replaces this default, so only the initializer's MinValue is overwritten
        /// for new instances.
        /// </summary>
        public DateTime CreatedUtc { get; set; } = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);

        // Airport as held in options widget
        public string AptID { get; set; }

        // Has a calendar entry
        public bool BypassCalendar { get; set; }

        // Custom flight items, don't touch
        public decimal Custom1 { get; set; }
        /// <summary>
        /// Sent under the same names "Custom1" to "Custom10".
        /// </summary>
        public decimal Custom2 { get; set; }
        public decimal Custom3 { get; set; }
        public decimal Custom4 { get; set; }
        public decimal Custom5 { get; set; }
        public decimal Custom6 { get; set; }
        public decimal Custom7 { get; set; }
        public decimal Custom8 { get; set; }
        public decimal Custom9 { get; set; }
        public decimal Custom10 { get; set; }
        /// <summary>
        /// Field1 to Field10 are sent under the column names "Option 1" to "Option 10".
        /// </summary>
        public bool Field1 { get; set; }
        public bool Field2 { get; set; }
        public bool Field3 { get; set; }
        public bool Field4 { get; set; }
        public bool Field5 { get; set; }
        public bool Field6 { get; set; }
        public bool Field7 { get; set; }
        public bool Field8 { get; set; }
        public bool Field9 { get; set; }
        public bool Field10 { get; set; }
        // alt counters 1 thru 10
        public int Counter1 { get; set; }
        /// <summary>
        /// Sent as lower-case "counter1" to "counter10".
        /// </summary>
        public int Counter2 { get; set; }
        public int Counter3 { get; set; }
        public int Counter4 { get; set; }
        public int Counter5 { get; set; }
        public int Counter6 { get; set; }
        public int Counter7 { get; set; }
        public int Counter8 { get; set; }
        public int Counter9 { get; set; }
        public int Counter10 { get; set; }
        /// <summary>
        /// Each of the ten text fields is sent under its own name in the upload row.
        /// </summary>
        [MaxLength(255)]
        public string txtText1 { get; set; }
        [MaxLength(255)]
        public string txtText2 { get; set; }
        [MaxLength(255)]
        public string txtText3 { get; set; }
        [MaxLength(255)]
        public string txtText4 { get; set; }
        [MaxLength(255)]
        public string txtText5 { get; set; }
        [MaxLength(255)]
        public string txtText6 { get; set; }
        [MaxLength(255)]
        public string txtText7 { get; set; }
        [MaxLength(255)]
        public string txtText8 { get; set; }
        [MaxLength(255)]
        public string txtText9 { get; set; }
        [MaxLength(255)]
        public string txtText10 { get; set; }
        /// <summary>
        /// Summed into the TTLExpense upload column in addition to being sent one by one.
        /// </summary>
        public decimal Expense1 { get; set; }
        public decimal Expense2 { get; set; }
        public decimal Expense3 { get; set; }
        public decimal Expense4 { get; set; }
        public decimal Expense5 { get; set; }
        public decimal Expense6 { get; set; }
        public decimal Expense7 { get; set; }
        public decimal Expense8 { get; set; }
        public decimal Expense9 { get; set; }
        public decimal Expense10 { get; set; }

        /// <summary>
        /// FlightNumber through Deadhead, and AppType above, are not copied into the upload row by
        /// LoadUnsynced.
        /// </summary>
        public string FlightNumber { get; set; }
        public string TripNumber { get; set; }
        public string DutyOn { get; set; }
        public string DutyOff { get; set; }
        public string Crew { get; set; }
        public string Hotel { get; set; }
        public string DutyTime { get; set; }
        public bool Deadhead { get; set; }

        /// <summary>
        /// Not copied into the upload row by LoadUnsynced.
        /// </summary>
        public int CalendarID { get; set; }

        /// <summary>
        /// LogDate defaults to Local kind while the other times default to Utc. MigrateEndorsements
        /// copies this value into EndorsementDate.
        /// </summary>
        public DateTime LogDate { get; set; } = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Local);
        public DateTime EntryTime { get; set; } = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);
        /// <summary>
        /// For TOTime, LANDTime, TimeIN and TimeOUT, the MinValue default means unset, and
        /// LoadUnsynced sends DBNull for it.
        /// </summary>
        public DateTime TOTime { get; set; } = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);
        public DateTime LANDTime { get; set; } = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);
        public DateTime TimeIN { get; set; } = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);
        public DateTime TimeOUT { get; set; } = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);

        /// <summary>
        /// The endorsement columns travel with the row; whether they are sent is tracked by
        /// IsEndorsementSynced.
        /// </summary>
        public string EndorserName { get; set; }
        public string EndorserId { get; set; }
        public string Endorsement { get; set; }
        /// <summary>
        /// A null signature is the test Purge, PurgeSynced and CountWithoutEndorsements use for an
        /// unendorsed flight.
        /// </summary>
        public string EndorserSignature { get; set; }
        public string EndorsementLimitations { get; set; }
        /// <summary>
        /// Has no initializer, unlike the other dates. MigrateEndorsements fills it from LogDate
        /// where it is NULL on an endorsed row.
        /// </summary>
        public DateTime EndorsementDate { get; set; }
        public DateTime EndorserExpiration { get; set; } = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);
        /// <summary>
        /// Paired with IsEndorsementSynced: GetUnsyncedEndorsements returns rows where this is true
        /// and that is false.
        /// </summary>
        public bool HasEndorsement { get; set; }
        public bool IsEndorsementSynced { get; set; }
    }

    #endregion
}
