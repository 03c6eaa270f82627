/*
 * Carries one aircraft row whose properties match Aircraft except for CreationDateUtc, with no
 * constructor or behavior of its own.
 */
using System;

namespace GaldaBex.Models.GaldaBex_AppData
{
	public class Aircraft_Select_ByTypeIDReturnModel
	{
		public int ID { get; set; }
		public int UserID { get; set; }
		/// <summary>
		/// RowGuid stays at its default until assigned, since no new GUID is generated here.
		/// </summary>
		public System.Guid RowGuid { get; set; }
		public System.DateTime LastUpdatedUtc { get; set; }
		public byte[] ts { get; set; }
		public string Manufacturer { get; set; }
		public string Model { get; set; }
		/// <summary>
		/// The TypeDesignator string and the TypeID number are independent properties; setting one
		/// leaves the other unchanged.
		/// </summary>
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
		public Nullable<System.Guid> CategoryGuid { get; set; }
	}
}
