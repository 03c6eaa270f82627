/*
 * DBHelper serves two data sources. The first is an XML DataSet (PCData) read from
 * Utils.PCDataFilename. Static properties build cached views from its tables: the field map,
 * custom and hidden columns, aircraft type lists and history events. Reset clears every cache, so
 * the next read rebuilds from the file, while SetActiveStatus and AddACType edit PCData, rewrite
 * the file and clear only the aircraft caches. The second source is the SQLite database behind the
 * SQLDatabase.Main singleton, which is used for purging, sync and data checks, the schema version
 * and the query for the day's pending flights.
 */
using LogbookPro.Web.API.Client;
using GaldaBex.Extensions;
using GaldaBex.Logging.Lite;
using SQLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;

namespace LogbookPro
{
	public static class DBHelper
	{
		#region static members

		// ReSharper disable once InconsistentNaming
		public static bool HasCustom;
		/// <summary>
		/// These flags, together with HasCustom, are reset and set only inside the HiddenCols
		/// getter when it rebuilds its list, so read HiddenCols first.
		/// </summary>
		public static bool HasCounter;
		public static bool HasText;
		public static bool HasExpenses;
		public static bool HasYesNo;

		#endregion

		#region static properties

		/// <summary>
		/// Lazily loads the XML file and retries on every access while the cache is null or has no
		/// tables. Without the file, and with nothing assigned, it returns null. A read error is
		/// logged and whatever _pcdata holds is returned.
		/// </summary>
		internal static DataSet PCData
		{
			get
			{
				try
				{
					if ((_pcdata == null) || (_pcdata.Tables.Count == 0))
					{
						if (Utils.PCDataExists)
						{
							_pcdata = new DataSet();
							_pcdata.ReadXml(Utils.PCDataFilename);
							if (_pcdata.Tables.Count == 0)
							{
								// Nulled so an empty read is retried on the next access instead of
								// being cached.
								_pcdata = null;
							}
						}
					}
				}
				catch (Exception ex)
				{
					Logger.LogException(ex.Message, ex, "PCData");
				}
				return _pcdata;
			}
			set
			{
				_pcdata = value;
			}
		}
		private static DataSet _pcdata;

		/// <summary>
		/// Built once, until Reset or the setter clears it. Keys "0" and "-1" are fixed choices,
		/// then keys "1" to "10" come from the nonempty txtText columns of the first PDACustom row.
		/// For example, txtText3 = "Tail" adds "3" -&gt; "Tail".
		/// </summary>
		public static Dictionary<string, string> FieldMap
		{
			get
			{
				if (_siMap == null)
				{
					_siMap = new Dictionary<string, string>
					{
						{ "0", "Do Nothing" },
						{ "-1", "Append in Remarks" },
					};

					try
					{
						if (Utils.PCDataExists)
						{
							var customData = PCData.Tables["PDACustom"];
							if ((customData != null) && (customData.Rows.Count > 0))
							{
								var row = customData.Rows[0];
								// If a column is missing, the exception lands in the catch and the
								// map keeps only the entries added so far.
								for (var i = 1; i < 11; i++)
								{
									var colName = string.Format("txtText{0}", i);
									var val = row[colName].ToString();
									if (!string.IsNullOrEmpty(val))
									{
										_siMap.Add(i.ToString(), val);
									}
								}
							}
						}
					}
					catch (Exception ex)
					{
						Logger.LogException(ex.Message, ex, "FieldMap");
					}
				}
				return _siMap;
			}
			set
			{
				_siMap = value;
			}
		}
		private static Dictionary<string, string> _siMap;

		public static Dictionary<string, string> CustomColumns
		{
			get
			{
				if (_custCols == null)
				{
					_custCols = new Dictionary<string, string>();
				}
				return _custCols;
			}
			set
			{
				_custCols = value;
			}
		}
		private static Dictionary<string, string> _custCols;

		/// <summary>
		/// On first build it loops i from 1 to 10 over five column families: Custom, Field,
		/// txtText, Counter and Expense. A nonempty name goes into CustomColumns under the
		/// lowercased column name, and an empty one puts the column name, in its original case,
		/// into the hidden list. For example, Custom1 = "Night" and Field1 = "" give
		/// CustomColumns["custom1"] = "Night", HasCustom true and "Field1" hidden.
		/// </summary>
		public static List<string> HiddenCols
		{
			get
			{
				try
				{
					if (_hidden == null)
					{
						HasCustom = false;
						HasCounter = false;
						HasExpenses = false;
						HasText = false;
						HasYesNo = false;
						_hidden = new();
						// Cleared first, because Dictionary.Add throws on a duplicate key if the
						// list is rebuilt after only _hidden was nulled.
						CustomColumns.Clear();
						if (Utils.PCDataExists)
						{
							var customData = PCData.Tables["PDACustom"];
							if ((customData != null) && (customData.Rows.Count > 0))
							{
								var row = customData.Rows[0];
								for (var i = 1; i < 11; i++)
								{
									var colName = string.Format("Custom{0}", i);
									var val = row[colName].ToString();
									if (!string.IsNullOrEmpty(val))
									{
										HasCustom = true;
										CustomColumns.Add(colName.ToLower(), val);
									}
									else
									{
										_hidden.Add(colName);
									}
									colName = string.Format("Field{0}", i);
									val = row[colName].ToString();
									if (!string.IsNullOrEmpty(val))
									{
										HasYesNo = true;
										CustomColumns.Add(colName.ToLower(), val);
									}
									else
									{
										_hidden.Add(colName);
									}
									colName = string.Format("txtText{0}", i);
									val = row[colName].ToString();
									if (!string.IsNullOrEmpty(val))
									{
										HasText = true;
										CustomColumns.Add(colName.ToLower(), val);
									}
									else
									{
										_hidden.Add(colName);
									}
									colName = string.Format("Counter{0}", i);
									val = row[colName].ToString();
									if (!string.IsNullOrEmpty(val))
									{
										HasCounter = true;
										CustomColumns.Add(colName.ToLower(), val);
									}
									else
									{
										_hidden.Add(colName);
									}
									colName = string.Format("Expense{0}", i);
									val = row[colName].ToString();
									if (!string.IsNullOrEmpty(val))
									{
										HasExpenses = true;
										CustomColumns.Add(colName.ToLower(), val);
									}
									else
									{
										_hidden.Add(colName);
									}
								}
							}
						}
					}
				}
				catch (Exception ex)
				{
					Logger.LogException(ex.Message, ex, "HiddenCols");
				}
				return _hidden;
			}
			set
			{
				_hidden = value;
			}
		}
		private static List<string> _hidden;

		// ReSharper disable once InconsistentNaming
		public static bool HasActiveAircraftField
		{
			// True only when PDAAircraft exists, has rows and has an Active column.
			get
			{
				if (!Utils.PCDataExists)
				{
					return false;
				}
				var acftData = PCData.Tables["PDAAircraft"];
				if ((acftData != null) &&
					(acftData.Rows.Count > 0) &&
					(acftData.Columns.Contains("Active")))
				{
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// When there is no active list, every type counts as active. The lookup ignores case
		/// because ActiveAircraft uses a case-insensitive comparer.
		/// </summary>
		public static bool IsTypeActive(string acType)
		{
			if ((ActiveAircraft == null) || (ActiveAircraft.Count == 0))
			{
				return true;
			}
			return ActiveAircraft.ContainsKey(acType);
		}

		/// <summary>
		/// Rebuilt whenever it is null or empty, sorted, with case-insensitive keys. Empty names
		/// are skipped, and of names that differ only by case the first one is kept. Names are not
		/// trimmed here.
		/// </summary>
		public static SortedDictionary<string, string> Aircraft
		{
			get
			{
				if (!Utils.PCDataExists)
				{
					return null;
				}
				try
				{
					if ((_aircraft == null) || (_aircraft.Count == 0))
					{
						_aircraft = new(StringComparer.InvariantCultureIgnoreCase);
						var acftData = PCData.Tables["PDAAircraft"];
						if ((acftData != null) && (acftData.Rows.Count > 0))
						{
							using var v = new DataView(acftData);
							string acType = null;
							foreach (DataRowView acRow in v)
							{
								acType = acRow["Aircraft"].ToString();
								if (!(string.IsNullOrEmpty(acType)) && (!_aircraft.ContainsKey(acType)))
								{
									_aircraft.Add(acType, acType);
								}
							}
						}
					}
				}
				catch (Exception ex)
				{
					Logger.LogException(ex.Message, ex, "Aircraft");
				}
				return _aircraft;
			}
		}
		private static SortedDictionary<string, string> _aircraft;

		// ReSharper disable once InconsistentNaming
		public static SortedDictionary<string, string> ActiveAircraft
		{
			// Without an Active column this returns the Aircraft instance itself. Otherwise it
			// keeps rows matching Active=True, with names trimmed, deduplicated ignoring case.
			get
			{
				if (!Utils.PCDataExists)
				{
					return null;
				}
				if (!HasActiveAircraftField)
				{
					return Aircraft;
				}
				try
				{
					if ((_activeAircraft == null) || (_activeAircraft.Count == 0))
					{
						_activeAircraft = new(StringComparer.InvariantCultureIgnoreCase);
						var acftData = PCData.Tables["PDAAircraft"];
						if ((acftData != null) && (acftData.Rows.Count > 0))
						{
							var v = new DataView(acftData);
							string acType = null;
							if (acftData.Columns.Contains("Active"))
							{
								v.RowFilter = "Active=True";
							}
							foreach (DataRowView acRow in v)
							{
								acType = acRow["Aircraft"].ToString().Trim();   // trim because i had trouble with a space before a.c. type in csv
								if (!(string.IsNullOrEmpty(acType)) && (!_activeAircraft.ContainsKey(acType)))
								{
									_activeAircraft.Add(acType, acType);
								}
							}
						}
					}
				}
				catch (Exception ex)
				{
					Logger.LogException(ex.Message, ex, "ActiveAircraft");
				}
				return _activeAircraft;
			}
		}
		private static SortedDictionary<string, string> _activeAircraft;

		/// <summary>
		/// A new list on each call, in the sorted key order of Aircraft.
		/// </summary>
		public static List<string> AircraftTypes
		{
			get
			{
				var list = new List<string>();
				if (Aircraft != null)
				{
					foreach (var val in Aircraft)
					{
						list.Add(val.Value);
					}
				}
				return list;
			}
		}

		// ReSharper disable once InconsistentNaming
		public static List<string> ActiveAircraftTypes
		{
			// Falls back to the full type list when the Active column is absent.
			get
			{
				if (!HasActiveAircraftField)
				{
					return AircraftTypes;
				}
				else
				{
					List<string> list = new();
					if (ActiveAircraft != null)
					{
						foreach (var val in ActiveAircraft)
						{
							list.Add($"{val.Value}");
						}
					}
					return list;
				}
			}
		}

		// ReSharper disable once InconsistentNaming
		public static void SetActiveStatus(string actype, bool setActive)
		{
			// Does nothing unless the Active column exists. Single quotes are doubled for the
			// DataTable filter syntax, so Piper's becomes 'Piper''s'. Only the first matching row
			// is changed, and the file is saved even when no row matched.
			if (!HasActiveAircraftField)
			{
				return;
			}
			try
			{
				var dtPDAAcft = PCData.Tables["PDAAircraft"];
				if (dtPDAAcft != null)
				{
					var rowUpd = dtPDAAcft.Select($"Aircraft = '{actype?.Replace("'", "''")}'");
					if ((rowUpd?.Length > 0))
					{
						var thisAcft = rowUpd[0];
						thisAcft.BeginEdit();
						thisAcft["Active"] = setActive;
						thisAcft.EndEdit();
					}
					dtPDAAcft.AcceptChanges();
					SavePCFile();
				}
				dtPDAAcft = null;
			}
			catch (Exception ex)
			{
				Logger.LogException(ex.Message, ex, "SetActiveStatus");
			}
		}

		/// <summary>
		/// The file is deleted before it is written without a schema. The aircraft caches are
		/// nulled so the next read reflects the change.
		/// </summary>
		private static void SavePCFile()
		{
			Utils.DeletePCData();
			PCData.AcceptChanges();
			PCData.WriteXml(Utils.PCDataFilename, XmlWriteMode.IgnoreSchema);
			_aircraft = null;
			_activeAircraft = null;
		}

		public static void AddACType(string newType)
		{
			try
			{
				// The new row gets no duplicate check and has Active set only when the table has
				// an Active column.
				var dtPDAAcft = PCData.Tables["PDAAircraft"];
				if (dtPDAAcft != null)
				{
					DataRow newAcft = dtPDAAcft.NewRow();
					newAcft["Aircraft"] = newType;
					if (dtPDAAcft.Columns.Contains("Active"))
					{
						newAcft["Active"] = true;
					}
					dtPDAAcft.Rows.Add(newAcft);
					dtPDAAcft.AcceptChanges();
				}
				// A failed delete is logged on its own and the write is still attempted.
				try
				{
					if (Utils.PCDataExists)
					{
						File.Delete(Utils.PCDataFilename);
					}
				}
				catch (Exception ex)
				{
					Logger.LogException(ex.Message, ex, "Delete File");
				}
				PCData.AcceptChanges();
				PCData.WriteXml(Utils.PCDataFilename, XmlWriteMode.IgnoreSchema);
				// Cleared so Aircraft and ActiveAircraft rebuild and include the new type.
				_aircraft = null;
				_activeAircraft = null;
			}
			catch (Exception ex)
			{
				Logger.LogException(ex.Message, ex, "AddACType");
			}
		}
		#endregion

		#region static methods

		/// <summary>
		/// Purges the four SQLite tables in a fixed order: certificates, ratings, history, flights.
		/// </summary>
		public static void Purge()
		{
			CertificateTable.Purge();
			RatingTable.Purge();
			HistoryTable.Purge();
			FlightTable.Purge();
		}

		public static void PurgeSynced()
		{
			CertificateTable.PurgeSynced();
			RatingTable.PurgeSynced();
			HistoryTable.PurgeSynced();
			FlightTable.PurgeSynced();
		}

		#endregion

		#region static properties
		public static int LatestSchemaVersion = 1;
		// 1 = Version 2.0.0, which took tables from Android Room (including Synced status) to SQLite-net
		public static int SchemaVersion
		{
			// Returns the stored version, -2 when DBInfoTable has no rows, or -1 when the query
			// throws. The lock is taken on the shared connection.
			get
			{
				try
				{
					lock (SQLDatabase.Main)
					{
						var version = SQLDatabase.Main.Query<DBInfoTable>("SELECT * FROM DBInfoTable");
						var first = version.FirstOrDefault();
						if (first != null)
						{
							return first.SchemaVersion;
						}
						return -2;
					}
				}
				catch (Exception ex)
				{
					Logger.LogException(ex.Message, ex, "SchemaVersion");
				}
				return -1;
			}
		}

		/// <summary>
		/// Stops at the first table with rows. Any exception is logged and reported as false.
		/// </summary>
		public static bool HasData
		{
			get
			{
				try
				{
					if (FlightTable.Count > 0)
					{
						return true;
					}
					if (CertificateTable.Count > 0)
					{
						return true;
					}
					if (RatingTable.Count > 0)
					{
						return true;
					}
					if (HistoryTable.Count > 0)
					{
						return true;
					}
					return false;
				}
				catch (Exception ex)
				{
					Logger.LogException(ex.Message, ex, "HasData");
				}
				return false;
			}
		}

		/// <summary>
		/// Only the flight check receives syncPending.
		/// </summary>
		public static bool HasUnsynced(bool syncPending)
		{
			if (FlightTable.HasUnsynced(syncPending))
			{
				return true;
			}
			if (CertificateTable.HasUnsynced())
			{
				return true;
			}
			if (RatingTable.HasUnsynced())
			{
				return true;
			}
			if (HistoryTable.HasUnsynced())
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns the first PDADupTimes row whose Aircraft matches acType ignoring case. This is
		/// the live DataRow, so edits to it change PCData.
		/// </summary>
		public static DataRow GetAutoFillRow(string acType)
		{
			if (string.IsNullOrEmpty(acType))
			{
				return null;
			}
			try
			{
				if (Utils.PCDataExists)
				{
					var dupTimesData = PCData.Tables["PDADupTimes"];
					if ((dupTimesData != null) && (dupTimesData.Rows.Count > 0))
					{
						foreach (DataRow dupRow in dupTimesData.Rows)
						{
							if (dupRow["Aircraft"].ToString().ToLower() == acType.ToLower())
							{
								return dupRow;
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				Logger.LogException(ex.Message, ex, "GetAutoFillRow()");
			}
			return null;
		}
		
		/// <summary>
		/// Same lookup as GetAutoFillRow, but on PDAAircraft. Neither side is trimmed before
		/// comparing.
		/// </summary>
		public static DataRow GetAircraftRow(string acType) 
		{
            if (string.IsNullOrEmpty(acType))
            {
                return null;
            }
			try
			{
                if (Utils.PCDataExists)
                {
					var acftData = PCData.Tables["PDAAircraft"];
					if ((acftData != null) && (acftData.Rows.Count > 0))
					{
						foreach (DataRow acRow in acftData.Rows)
						{
							if (acRow["Aircraft"].ToString().ToLower() == acType.ToLower())
							{
								return acRow;
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				Logger.LogException(ex.Message, ex, "GetAircraftRow()");
			}
			return null;
		}

		/// <summary>
		/// Adds "Deadhead" only when types already exist. ContainsKey ignores case, so "deadhead"
		/// already counts.
		/// </summary>
		public static void CheckDeadheadACType()
		{
			// aircraft cannot be null here, we check before.
			if ((Aircraft != null) && (Aircraft.Count > 0))
			{
				if (!Aircraft.ContainsKey("Deadhead"))
				{
					AddACType("Deadhead");
				}
			}
		}

		/// <summary>
		/// Needs the file and at least one history event.
		/// </summary>
		public static bool CanAddHistory
		{
			get
			{
				return Utils.PCDataExists && HistoryEvents?.Count > 0;
			}
		}

		/// <summary>
		/// Event names sorted by event, limited to rows with both event and period nonempty,
		/// without duplicates. The list is built once until Reset.
		/// </summary>
		public static List<string> HistoryEvents
		{
			get
			{
				if (_historyEvents == null)
				{
					try
					{
						// If PCData is null the list stays null and is retried on the next access.
						if (PCData != null)
						{
							_historyEvents = new();
							var evtsHistoryData = PCData.Tables["PDAEventExpiration"];
							if ((evtsHistoryData != null) && (evtsHistoryData.Rows.Count > 0))
							{
								var v = new DataView(evtsHistoryData);
								v.Sort = "event";
								using DataView dv = v;
								foreach (DataRowView dataRow in dv)
								{
									if (!string.IsNullOrEmpty(dataRow["event"].ToString())
										&& !string.IsNullOrEmpty(dataRow["period"].ToString()))
									{
										if (!_historyEvents.Contains(dataRow["event"].ToString()))
										{
											_historyEvents.Add(dataRow["event"].ToString());
										}
									}
								}
							}
						}
					}
					catch (Exception ex)
					{
						Logger.LogException(ex.Message, ex, "HistoryEvents");
					}
				}
				return _historyEvents;
			}
		}

		/// <summary>
		/// Takes the first row with a matching event. No match throws on the [0] index, and that is
		/// logged and returned as null, as is a period or eom value that cannot be converted.
		/// </summary>
		public static HistoryEvent GetHistoryEvent(string historyEvent)
		{
			try
			{
				var dataRow = PCData.Tables["PDAEventExpiration"].Select($"Event='{historyEvent?.Replace("'", "''")}'")[0];
				return new(dataRow["event"].ToString(), Convert.ToInt32(dataRow["period"]), Convert.ToBoolean(dataRow["eom"]));
			}
			catch (Exception ex)
			{
				Logger.LogException(ex.Message, ex, "GetHistoryEvent()");
				return null;
			}
		}

		/// <summary>
		/// Nulls every PCData-based cache so each property reloads from the file on its next
		/// access.
		/// </summary>
		public static void Reset()
		{
			// just get rid of any references and force new ones where needed.
			_historyEvents = null;
			_custCols = null;
			_hidden = null;
			_siMap = null;
			_pcdata = null;

			_aircraft = null;
			_activeAircraft = null;
		}

		static List<string> _historyEvents;
		#endregion

		/// <summary>
		/// Collects airport codes from the RouteFrom of flights not yet flown, logged after
		/// startDate and up to endDate, ordered by TimeOUT then TOTime.
		/// </summary>
		public static List<string> GetTodaysPendingFlightFixes()
		{
            List<string> airports = new();
            try
			{
                var startDate = DateTime.Now.AddDays(-1).ToMidnight();
                var endDate = DateTime.Now.ToMidnight();
                // Once the current time is past six hours before endDate, the window is extended
                // by one day.
                if (DateTime.Now > endDate.AddHours(-6)) // after 6 pm you sometimes see next day's flights for the next day's logbook sheet.
                {
                    endDate = endDate.AddDays(1);
                }
                var query = from l in SQLDatabase.Main.Table<FlightTable>()
                            where l.Flown == false && l.LogDate > startDate && l.LogDate <= endDate
                            orderby l.TimeOUT, l.TOTime ascending
                            select l;
                if (query?.Count() > 0)
                {
                    foreach (var row in query)
                    {
                        var routefrom = row.RouteFrom;
                        if (!string.IsNullOrWhiteSpace(routefrom))
                        {
                            // Each alphanumeric run counts as one airport, so "kjfk-egll" yields
                            // KJFK and EGLL, uppercased, deduplicated and in first-seen order.
                            var matches = Regex.Matches(routefrom, @"([a-zA-Z0-9]+)");
                            if (matches.Count > 0)
                            {
                                foreach (var match in matches)
                                {
                                    var airport = match.ToString().ToUpperInvariant();
                                    if (!airports.Contains(airport))
                                    {
                                        airports.Add(airport);
                                    }
                                }
                            }
                        }
                    }
                }


            }
            catch (Exception ex)
			{
				Logger.LogException(ex.Message, ex, "GetTodaysPendingFlightFixes");
			}
            return airports;
        }
	}

	/// <summary>
	/// A sqlite-net connection to logbook.db in the Personal folder. The constructor calls
	/// CreateTable for each table type, which creates missing tables.
	/// </summary>
	public class SQLDatabase : SQLiteConnection
	{
		static readonly string BaseDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
		static readonly string DBFilename = Path.Combine(BaseDir, "logbook.db");

		private static SQLDatabase _main;

		/// <summary>
		/// The false argument is sqlite-net's storeDateTimeAsTicks flag, so DateTime values are not
		/// stored as ticks.
		/// </summary>
		internal SQLDatabase(string file) : base(file, false)
		{
			CreateTable<DBInfoTable>();
			CreateTable<CertificateTable>();
			CreateTable<RatingTable>();
			CreateTable<HistoryTable>();
			CreateTable<FlightTable>();
			CreateTable<TimeCalcTable>();
		}

		/// <summary>
		/// Created on first access and shared afterwards. Creation itself is not locked.
		/// </summary>
		public static SQLDatabase Main
		{
			get
			{
				if (_main == null)
				{
					_main = new(DBFilename);
				}
				return _main;
			}
		}
	}
}
