/*
 * Stores a user's setting as text or binary. The constructor assigns a new RowGuid, the current
 * UTC time to LastUpdatedUtc and CreatedUtc, and SettingType 0.
 */
using System;

namespace GaldaBex.Models.ScheduleImporter
{
	public partial class Setting
	{
		public int SettingId { get; set; }
		public System.Guid RowGuid { get; set; }
		public int UserId { get; set; }
		public Nullable<System.DateTime> LastUpdatedUtc { get; set; }
		public Nullable<System.DateTime> CreatedUtc { get; set; }
		public string SettingsText { get; set; }
		/// <summary>
		/// Nullable, so SettingType can still be set to null after the constructor's 0.
		/// </summary>
		public Nullable<int> SettingType { get; set; }
		public byte[] SettingsBinary { get; set; }

		public Setting()
		{
			this.RowGuid = System.Guid.NewGuid();
			this.LastUpdatedUtc = System.DateTime.UtcNow;
			this.CreatedUtc = System.DateTime.UtcNow;
			this.SettingType = 0;
		}
	}
}
