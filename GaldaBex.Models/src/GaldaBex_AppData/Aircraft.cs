/*
 * Holds one aircraft record as settable properties. Its constructor fills in starting values, so a
 * fresh instance already has a new RowGuid, current UTC timestamps, one engine and a UserID of -1
 * rather than the zero default.
 */
namespace GaldaBex.Models.GaldaBex_AppData
{
	using System;
	
	public partial class Aircraft
	{
		public int ID { get; set; }
		public int UserID { get; set; }
		public System.Guid RowGuid { get; set; }
		public System.DateTime LastUpdatedUtc { get; set; }
		public byte[] ts { get; set; }
		public string Manufacturer { get; set; }
		public string Model { get; set; }
		public string TypeDesignator { get; set; }
		public int TypeID { get; set; }
		public string Description { get; set; }
		public string EngineType { get; set; }
		public int EngineTypeID { get; set; }
		public int EngineCount { get; set; }
		public bool Pending { get; set; }
		public bool Approved { get; set; }
		public string ApprovedBy { get; set; }
		public string SubmitterName { get; set; }
		public string SubmitterEmail { get; set; }
		public string SubmitterIP { get; set; }
		public System.DateTime SubmitDate { get; set; }
		public bool IsPersonal { get; set; }
		public int VersionUpdated { get; set; }
		public bool Removed { get; set; }
		public string Notes { get; set; }
		public System.DateTime CreationDateUtc { get; set; }
		public Nullable<System.Guid> CategoryGuid { get; set; }

		/// <summary>
		/// LastUpdatedUtc, SubmitDate and CreationDateUtc each read DateTime.UtcNow separately, so
		/// they can differ by a few ticks. The false and zero assignments only repeat the C#
		/// defaults.
		/// </summary>
		public Aircraft()
		{
			this.UserID = -1;
			this.RowGuid = System.Guid.NewGuid();
			this.LastUpdatedUtc = System.DateTime.UtcNow;
			this.EngineCount = 1;
			this.Pending = false;
			this.Approved = false;
			this.SubmitDate = System.DateTime.UtcNow;
			this.IsPersonal = false;
			this.VersionUpdated = 0;
			this.Removed = false;
			this.CreationDateUtc = System.DateTime.UtcNow;
		}
	}
}
