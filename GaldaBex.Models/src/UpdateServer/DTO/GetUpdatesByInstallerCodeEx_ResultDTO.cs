/*
 * Update record shaped for data-contract serialization: ID, title, brief and detailed
 * descriptions, download and info URLs, an optional size and start date, critical, active and
 * silent flags, assigned version IDs kept as one string, a product ID and a byte array. All
 * fourteen properties are data members. The empty constructor leaves them at their default values,
 * and the fourteen-argument constructor sets each one in the order given.
 */
using System;
using System.Runtime.Serialization;

namespace GaldaBex.Models.UpdateServer.DTO 
{
    [DataContract]
    public class GetUpdatesByInstallerCodeEx_ResultDTO
    {
        public GetUpdatesByInstallerCodeEx_ResultDTO() { }

        /// <summary>
        /// Assigns the byte array by reference, so later edits to the caller's array show up here
        /// as well.
        /// </summary>
        public GetUpdatesByInstallerCodeEx_ResultDTO(int updateID, string updateTitle, string briefDescription, string detailedDescription, string downloadURL, string infoURL, Nullable<int> downloadSize, Nullable<System.DateTime> startDate, bool isCritical, bool isActive, string assignedVersionIDs, int productID, byte[] rTFData, bool isSilent)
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
        /// Nullable, so an unknown size stays null instead of reading as 0.
        /// </summary>
        [DataMember]
        public Nullable<int> DownloadSize { get; set; }
        [DataMember]
        public Nullable<System.DateTime> StartDate { get; set; }
        [DataMember]
        public bool IsCritical { get; set; }
        [DataMember]
        public bool IsActive { get; set; }
        /// <summary>
        /// Kept as a single string, and nothing here splits or checks it.
        /// </summary>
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
