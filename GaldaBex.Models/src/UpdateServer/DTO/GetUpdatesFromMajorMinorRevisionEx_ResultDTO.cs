/*
 * Data-contract update record with the same fourteen members as the installer-code variant: ID,
 * title, two descriptions, download and info URLs, optional size and start date, critical, active
 * and silent flags, an assigned version IDs string, product ID and a byte array. Each one is a
 * data member. The parameterless constructor leaves the defaults, and the full constructor copies
 * every argument into its property in order.
 */
using System;
using System.Runtime.Serialization;

namespace GaldaBex.Models.UpdateServer.DTO 
{
    [DataContract]
    public class GetUpdatesFromMajorMinorRevisionEx_ResultDTO
    {
        public GetUpdatesFromMajorMinorRevisionEx_ResultDTO() { }

        /// <summary>
        /// Keeps the byte array by reference rather than copying it, so the caller and this object
        /// share the same array.
        /// </summary>
        public GetUpdatesFromMajorMinorRevisionEx_ResultDTO(int updateID, string updateTitle, string briefDescription, string detailedDescription, string downloadURL, string infoURL, Nullable<int> downloadSize, Nullable<System.DateTime> startDate, bool isCritical, bool isActive, string assignedVersionIDs, int productID, byte[] rTFData, bool isSilent)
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
        }

        [DataMember]
        public int UpdateID { get; set; }
        [DataMember]
        public string UpdateTitle { get; set; }
        [DataMember]
        public string BriefDescription { get; set; }
        [DataMember]
        public string DetailedDescription { get; set; }
        [DataMember]
        public string DownloadURL { get; set; }
        [DataMember]
        public string InfoURL { get; set; }
        /// <summary>
        /// Stays null when no size is known.
        /// </summary>
        [DataMember]
        public Nullable<int> DownloadSize { get; set; }
        /// <summary>
        /// Stays null when no start date is given.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> StartDate { get; set; }
        [DataMember]
        public bool IsCritical { get; set; }
        [DataMember]
        public bool IsActive { get; set; }
        [DataMember]
        public string AssignedVersionIDs { get; set; }
        [DataMember]
        public int ProductID { get; set; }
        [DataMember]
        public byte[] RTFData { get; set; }
        [DataMember]
        public bool IsSilent { get; set; }
    }
}
