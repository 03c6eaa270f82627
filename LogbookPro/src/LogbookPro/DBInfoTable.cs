/*
 * Keeps database metadata (schema and app version, account and last sync time) in a single-row
 * table that Populate replaces whole.
 */
using System;

using GaldaBex;
using GaldaBex.Logging.Lite;

namespace LogbookPro
{ 
	public class DBInfoTable
	{
		[SQLite.PrimaryKey]
		public int ID { set; get; }
		public int SchemaVersion { set; get; }
		public string AppVersion { set; get; }
		public int AccountID { set; get; }
		public string AccountEmail { get; set; }
		public int appID { get; set; }

		public DateTime LastSyncDateUtc { set; get; } = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);

		public static void Populate(int schemaVersion, DateTime lastSyncDateUtc, string appVersion, int accountID, string accountEmail, int appid)
		{
			DBInfoTable item = new DBInfoTable()
			{
				SchemaVersion = schemaVersion,
				LastSyncDateUtc = lastSyncDateUtc,
				AppVersion = appVersion,
				AccountID = accountID,
				AccountEmail=accountEmail,
				appID=appid
			};

			// ID is a plain primary key left at 0, so the old row is deleted first; otherwise the
			// insert would collide with it.
			SQLDatabase.Main.Execute("DELETE FROM DBInfoTable");
			SQLDatabase.Main.Insert(item);
			
		}
	}
}
