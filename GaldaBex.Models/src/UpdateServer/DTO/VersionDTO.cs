/*
 * Describes one product version as a DataContract, with the full version string, its major, minor
 * and revision parts, a friendly name, and ProductCodeGUID and UpgradeCodeGUID as strings.
 */
namespace GaldaBex.Models.UpdateServer.DTO
{
	using System.Runtime.Serialization;

	[DataContract]
	public partial class VersionDTO
	{
		[DataMember]
		public int VersionID {get;set;}

		[DataMember]
		public int ProductID {get;set;}

		[DataMember]
		public string FullVersion {get;set;}

		/// <summary>
		/// The parts are bytes, so each ranges from 0 to 255; an int such as 256 cast to byte in an
		/// unchecked context wraps to 0.
		/// </summary>
		[DataMember]
		public byte VersionMajor {get;set;}

		[DataMember]
		public byte VersionMinor {get;set;}

		[DataMember]
		public byte VersionRevision {get;set;}

		[DataMember]
		public string FriendlyName {get;set;}

		[DataMember]
		public string ProductCodeGUID {get;set;}

		[DataMember]
		public string UpgradeCodeGUID {get;set;}

		[DataMember]
		public int tblProduct_ProductID { get; set; }

		public VersionDTO()
		{
		}

		public VersionDTO(int versionID, int productID, string fullVersion, byte versionMajor, byte versionMinor, byte versionRevision, string friendlyName, string productCodeGUID, string upgradeCodeGUID, int tblProduct_ProductID)
		{
			this.VersionID = versionID;
			this.ProductID = productID;
			// FullVersion is stored as given and is not built from the three byte parts.
			this.FullVersion = fullVersion;
			this.VersionMajor = versionMajor;
			this.VersionMinor = versionMinor;
			this.VersionRevision = versionRevision;
			this.FriendlyName = friendlyName;
			this.ProductCodeGUID = productCodeGUID;
			this.UpgradeCodeGUID = upgradeCodeGUID;
			this.tblProduct_ProductID = tblProduct_ProductID;
		}
	}
}
