/*
 * Carries one software update's text, links, size, start date, flags and version assignments as a
 * DataContract. It has an empty constructor and one that copies each argument into its property in
 * order.
 */
namespace GaldaBex.Models.UpdateServer.DTO
{
	using System;
	using System.Runtime.Serialization;

	[DataContract]
	public partial class UpdateDTO
	{
		[DataMember]
		public int UpdateID {get;set;}

		[DataMember]
		public string UpdateTitle {get;set;}

		[DataMember]
		public string BriefDescription {get;set;}

		[DataMember]
		public string DetailedDescription {get;set;}

		[DataMember]
		public string DownloadURL {get;set;}

		[DataMember]
		public string InfoURL {get;set;}

		/// <summary>
		/// Nullable, so a missing size stays null rather than 0.
		/// </summary>
		[DataMember]
		public Nullable<int> DownloadSize {get;set;}

		[DataMember]
		public Nullable<System.DateTime> StartDate {get;set;}

		[DataMember]
		public bool IsCritical {get;set;}

		[DataMember]
		public bool IsActive {get;set;}

		/// <summary>
		/// Version ids arrive here as one string, unlike the List&lt;int&gt; of ids that ProductDTO
		/// uses; this class does not parse it.
		/// </summary>
		[DataMember]
		public string AssignedVersionIDs {get;set;}

		/// <summary>
		/// ProductID and tblProduct_ProductID are set from separate constructor arguments; neither
		/// is filled from the other.
		/// </summary>
		[DataMember]
		public int ProductID {get;set;}

		/// <summary>
		/// The byte array is kept by reference, not copied.
		/// </summary>
		[DataMember]
		public byte[] RTFData {get;set;}

		[DataMember]
		public bool IsSilent {get;set;}

		[DataMember]
		public int tblProduct_ProductID { get; set; }

		public UpdateDTO()
		{
		}

		public UpdateDTO(int updateID, string updateTitle, string briefDescription, string detailedDescription, string downloadURL, string infoURL, Nullable<int> downloadSize, Nullable<System.DateTime> startDate, bool isCritical, bool isActive, string assignedVersionIDs, int productID, byte[] rTFData, bool isSilent, int tblProduct_ProductID)
		{
			this.UpdateID = updateID;
			this.UpdateTitle = updateTitle;
			this.BriefDescription = briefDescription;
			this.DetailedDescription = detailedDescription;
			this.DownloadURL = downloadURL;
			this.InfoURL = infoURL;
			this.DownloadSize = downloadSize;
			this.StartDate = startDate;
			this.IsCritical = isCritical;
			this.IsActive = isActive;
			this.AssignedVersionIDs = assignedVersionIDs;
			this.ProductID = productID;
			this.RTFData = rTFData;
			this.IsSilent = isSilent;
			this.tblProduct_ProductID = tblProduct_ProductID;
		}
	}
}
