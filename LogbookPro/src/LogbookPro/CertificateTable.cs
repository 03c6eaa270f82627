/*
 * Stores certificate records in a SQLite table through the shared SQLDatabase.Main connection, and
 * copies unsynced rows into an upload DataSet. The static members form the data access: each
 * count, purge and sync-flag update runs one SQL statement, and most of them log and swallow
 * failures. LoadUnsynced copies rows with IsSynced=0 into the Certificates table and records each
 * copied ID with its LastUpdatedUtc. The next parameterless MarkSynced consumes that record, so
 * the two are meant to be called in that order.
 */
using System;
using System.Collections.Generic;

using System.Data;
using GaldaBex;
using GaldaBex.Logging.Lite;

namespace LogbookPro
{
	public class CertificateTable
	{
		[SQLite.PrimaryKey, SQLite.AutoIncrement]
		public int CertificateID { set; get; }  //Auto increment in SQLIte!

		public string Grade { set; get; }
		public string Number { set; get; }
		public DateTime DateIssue { set; get; } = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);

		[SQLite.MaxLength(255)]
		public string Remarks { set; get; }

		public string RowGuid { set; get; }
		/// <summary>
		/// Many of the queries below filter on IsSynced, and this index serves them.
		/// </summary>
		[SQLite.Indexed]
		public bool IsSynced { set; get; }
		public string AptID { set; get; }
		public bool BypassCalendar { get; set; }
		public int CalendarID { get; set; }
		public DateTime LastUpdatedUtc { get; set; } = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);
		public DateTime CreatedUtc { get; set; } = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);

		public string EndorserName { get; set; }
		public string EndorserId { get; set; }
		public string Endorsement { get; set; }
		public string EndorserSignature { get; set; }
		public string EndorsementLimitations { get; set; }
		public DateTime EndorserExpiration { get; set; } = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);
		public DateTime EndorsementDate { get; set; }
		public bool HasEndorsement { get; set; }
		public bool IsEndorsementSynced { get; set; }

		/// <summary>
		/// When sqlite-net reads a row back, the stored CreatedUtc overwrites this value, so only
		/// newly built objects keep the current time.
		/// </summary>
		public CertificateTable()
		{
			CreatedUtc = DateTime.UtcNow;
		}
		/// <summary>
		/// Looks the row up by primary key; sqlite-net returns null when no row matches.
		/// </summary>
		public static CertificateTable Find(int ID)
		{
			return SQLDatabase.Main.Find<CertificateTable>(ID);
		}

		/// <summary>
		/// Failures are logged and swallowed, so a caller cannot tell whether the row was removed.
		/// </summary>
		public static void Delete(int CertificateID)
		{
			try
			{

				SQLDatabase.Main.Execute("DELETE FROM CertificateTable WHERE CertificateID=?", CertificateID);

			}
			catch (Exception ex)
			{
				Logger.LogException(ex.Message, ex, "CertificateTable_Delete");
			}
		}

		/// <summary>
		/// Rows that carry an endorser signature are kept whether synced or not; PurgeSynced
		/// narrows the delete to rows already uploaded.
		/// </summary>
		public static void Purge()
		{
			try
			{
				SQLDatabase.Main.Execute("DELETE FROM CertificateTable WHERE EndorserSignature IS NULL");

			}
			catch (Exception ex)
			{
				Logger.LogException(ex.Message, ex, "CertificateTable_Purge");
			}
		}


		public static void PurgeSynced()
		{
			try
			{
				SQLDatabase.Main.Execute("DELETE FROM CertificateTable WHERE IsSynced=? AND EndorserSignature IS NULL;", 1);

			}
			catch (Exception ex)
			{
				Logger.LogException(ex.Message, ex, "CertificateTable_PurgeSynced");
			}
		}

		/// <summary>
		/// Returns false both when every row is synced and when the query throws.
		/// </summary>
		public static bool HasUnsynced()
		{
			try
			{
				return SQLDatabase.Main.ExecuteScalar<int>("SELECT Count(*) FROM CertificateTable WHERE IsSynced=?", 0) > 0;
			}
			catch (Exception ex)
			{
				Logger.LogException(ex.Message, ex, "CertificateTable_HasUnsynced");
			}
			return false;
		}

		public static int Count
		{
			get
			{
				try
				{
					return SQLDatabase.Main.ExecuteScalar<int>("SELECT Count(*) FROM CertificateTable;");
				}
				catch (Exception ex)
				{
					Logger.LogException(ex.Message, ex, "CertificateTable_Count");
				}
				return 0;
			}
		}
		public static int CountWithoutEndorsements
		{
			get
			{
				try
				{
					return SQLDatabase.Main.ExecuteScalar<int>("SELECT Count(*) FROM CertificateTable WHERE EndorserSignature IS NULL;");
				}
				catch (Exception ex)
				{
					Logger.LogException(ex.Message, ex, nameof(CountWithoutEndorsements));
				}
				return 0;
			}
		}

		/// <summary>
		/// Any HomeScreenCounter value other than Unsynced or Synced counts all rows. For example,
		/// with 3 unsynced and 5 synced rows the result is 3, 5 or 8. A failed query gives 0.
		/// </summary>
		public static int HomeCounter(SettingsFactory settings)
		{
			try
			{
				// Locking the connection object serializes this count with any other code that
				// locks SQLDatabase.Main.
				lock(SQLDatabase.Main)
				{
					switch (settings.HomeScreenCounter)
					{
						case HomeScreenCounters.Unsynced:
							return SQLDatabase.Main.ExecuteScalar<int>("SELECT Count(*) FROM CertificateTable WHERE IsSynced=?;", 0);
						case HomeScreenCounters.Synced:
							return SQLDatabase.Main.ExecuteScalar<int>("SELECT Count(*) FROM CertificateTable WHERE IsSynced=?;", 1);
						default:
							return SQLDatabase.Main.ExecuteScalar<int>("SELECT Count(*) FROM CertificateTable;");

					}
				}
			}
			catch (Exception ex)
			{
				Logger.LogException(ex.Message, ex, "CertificateTable_HomeCount");
			}
			return 0;
		}
		
		// CertificateIDs copied into the upload set by the last LoadUnsynced call, each with its
		// LastUpdatedUtc; null when none was built.
		private static Dictionary<int, DateTime> loadedIDs;

		/// <summary>
		/// Without a prior LoadUnsynced, every unsynced row is marked, the same as MarkAllSynced.
		/// </summary>
		public static void MarkSynced()
		{
			try
			{
				// The set is taken and cleared before any update, so it is used at most once. A
				// later call without a new LoadUnsynced takes the bulk path, and an update that
				// fails midway is not retried.
				Dictionary<int, DateTime> ids = loadedIDs;
				loadedIDs = null;

				if (ids == null)
				{
					SQLDatabase.Main.Execute("UPDATE CertificateTable SET IsSynced=1 WHERE IsSynced=?;", 0);
				}
				else
				{
					// A row saved again since it was loaded has a newer LastUpdatedUtc and stays unsynced.
					foreach (var id in ids)
					{
						// Example: row 7 is loaded with LastUpdatedUtc T1 and saved again at T2;
						// the WHERE clause then matches nothing, so row 7 keeps IsSynced=0 and
						// goes out with the next upload.
						SQLDatabase.Main.Execute("UPDATE CertificateTable SET IsSynced=? WHERE CertificateID=? AND LastUpdatedUtc=?;", 1, id.Key, id.Value);
					}
				}
			}
			catch (Exception ex)
			{
				Logger.LogException(ex.Message, ex, "CertificateTable_MarkSynced");
			}
		}
		/// <summary>
		/// Marks one row whatever its LastUpdatedUtc.
		/// </summary>
		public static void MarkSynced(int pk)
		{
			try
			{
				SQLDatabase.Main.Execute("UPDATE CertificateTable SET IsSynced=? WHERE CertificateID=?", 1, pk);
			}
			catch (Exception ex)
			{
				Logger.LogException(ex.Message, ex, "CertificateTable_MarkSynced" + "(pk)");
			}
		}

		public static void MarkUnsynced(int pk)
		{
			try
			{
				SQLDatabase.Main.Execute("UPDATE CertificateTable SET IsSynced=? WHERE CertificateID=?;", 0,pk);
			}
			catch (Exception ex)
			{
				Logger.LogException(ex.Message, ex, "CertificateTable_MarkUnsynced" + "(pk)");
			}
		}
		public static void MarkAllSynced()
		{
			try
			{
				SQLDatabase.Main.Execute("UPDATE CertificateTable SET IsSynced=1 WHERE IsSynced=?;", 0);
			}
			catch (Exception ex)
			{
				Logger.LogException(ex.Message, ex, "CertificateTable_MarkAllSynced");
			}
		}
		public static void MarkAllUnsynced()
		{
			try
			{
				// Clears the flag on every row, so the next LoadUnsynced copies the whole table.
				SQLDatabase.Main.Execute("UPDATE CertificateTable SET IsSynced=?;", 0);
			}
			catch (Exception ex)
			{
				Logger.LogException(ex.Message, ex, "CertificateTable_MarkAllUnsynced");
			}
		}

		public static List<CertificateTable> GetUnsynced()
		{
			// An exception from this query propagates to the caller; inside LoadUnsynced it is
			// caught and logged there.
			return SQLDatabase.Main.Query<CertificateTable>("SELECT * FROM CertificateTable WHERE IsSynced=?", 0);
			
		}
		/// <summary>
		/// Endorsements carry their own sync flag, independent of IsSynced; MarkEndorsementSynced
		/// sets it one row at a time.
		/// </summary>
		public static List<CertificateTable> GetUnsyncedEndorsements()
		{
			return SQLDatabase.Main.Query<CertificateTable>("SELECT * FROM CertificateTable WHERE IsEndorsementSynced=0 AND HasEndorsement=1");
		}

		public static void MarkEndorsementSynced(int CertificateID)
		{
			SQLDatabase.Main.Execute("UPDATE CertificateTable SET IsEndorsementSynced=1 WHERE CertificateID=?", CertificateID);
		}
		/// <summary>
		/// db must hold a "Certificates" table with the columns written below. CertificateID and
		/// the endorsement fields are not copied; RowGuid identifies each row.
		/// </summary>
		public static void LoadUnsynced(DataSet db)
		{
			try
			{
				// The set is replaced before querying, so when nothing is unsynced the next
				// MarkSynced takes the per-ID path and updates no row.
				loadedIDs = new Dictionary<int, DateTime>();
				var unsynced = GetUnsynced();
				if (unsynced != null && unsynced.Count > 0)
				{
					// The table is looked up only when there are rows to add; with none unsynced,
					// db is left untouched.
					DataTable dt = db.Tables["Certificates"];
					foreach (var c in unsynced)
					{
						DataRow row = dt.NewRow();
						row["RowGuid"] = c.RowGuid;
						row["IsSynced"] = c.IsSynced;
						row["LastUpdatedUtc"] = c.LastUpdatedUtc;
						row["Grade"] = c.Grade;
						row["Number"] = c.Number;
						row["DateIssue"] = c.DateIssue;
						row["Remarks"] = c.Remarks;
						row["AptID"] = c.AptID;
						row["BypassCalendar"] = c.BypassCalendar;
						dt.Rows.Add(row);
						// The ID is recorded after its DataRow is added. If an exception ends the
						// loop, loadedIDs holds exactly the rows already copied, and MarkSynced
						// marks only those.
						loadedIDs.Add(c.CertificateID, c.LastUpdatedUtc);


					}
				}
			}
			catch (Exception ex)
			{
				Logger.LogException(ex.Message, ex, "CertTable_LoadUnsynced");
			}
		}

		public static void MigrateEndorsements()
		{
			try
			{
				// Copies DateIssue into a missing EndorsementDate and clears both sync flags, so
				// GetUnsynced and GetUnsyncedEndorsements return the row again. A row updated once
				// then has a date and is skipped on later runs.
				SQLDatabase.Main.Execute("UPDATE CertificateTable SET EndorsementDate=DateIssue, IsSynced=0, IsEndorsementSynced=0 WHERE HasEndorsement=1 AND EndorsementDate IS NULL;");

			}
			catch (Exception ex)
			{
				Logger.LogException(ex.Message, ex, nameof(MigrateEndorsements));
			}
		} 
	}
}
