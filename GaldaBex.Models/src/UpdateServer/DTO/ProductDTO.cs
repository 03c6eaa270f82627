/*
 * Serializes a product's details and the ids of its related news, update and version records
 * through DataContract attributes. One constructor leaves everything at defaults, and the other
 * assigns each argument to the matching property.
 */
namespace GaldaBex.Models.UpdateServer.DTO
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;

	[DataContract]
	public partial class ProductDTO
	{
		/// <summary>
		/// Under DataContract only members marked DataMember are serialized, so a new property
		/// needs the attribute to be sent.
		/// </summary>
		[DataMember]
		public int ProductID {get;set;}

		[DataMember]
		public Nullable<int> GroupID {get;set;}

		[DataMember]
		public string ProductName {get;set;}

		[DataMember]
		public int ProductCode {get;set;}

		[DataMember]
		public string InstallerProductCode {get;set;}

		[DataMember]
		public string InstallerUpgradeCode {get;set;}

		[DataMember]
		public bool IsActive {get;set;}

		[DataMember]
		public List<int> tblNews_NewsID { get; set; }

		[DataMember]
		public List<int> tblUpdates_UpdateID { get; set; }

		[DataMember]
		public List<int> tblVersions_VersionID { get; set; }

		public ProductDTO()
		{
		}

		public ProductDTO(int productID, Nullable<int> groupID, string productName, int productCode, string installerProductCode, string installerUpgradeCode, bool isActive, List<int> tblNews_NewsID, List<int> tblUpdates_UpdateID, List<int> tblVersions_VersionID)
		{
			this.ProductID = productID;
			this.GroupID = groupID;
			this.ProductName = productName;
			this.ProductCode = productCode;
			this.InstallerProductCode = installerProductCode;
			this.InstallerUpgradeCode = installerUpgradeCode;
			this.IsActive = isActive;
			// The three lists are stored as the same references passed in, so later changes to a
			// caller's list show up here.
			this.tblNews_NewsID = tblNews_NewsID;
			this.tblUpdates_UpdateID = tblUpdates_UpdateID;
			this.tblVersions_VersionID = tblVersions_VersionID;
		}
	}
}
