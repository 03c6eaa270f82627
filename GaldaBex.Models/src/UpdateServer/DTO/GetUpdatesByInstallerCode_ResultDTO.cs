/*
 * Shorter update result for data-contract serialization: title, brief and detailed descriptions,
 * download and info URLs, an optional size and a critical flag, with no ID, dates or product. All
 * seven properties are data members. They are filled either one by one after the empty constructor
 * or all at once by the seven-argument constructor.
 */
using System;
using System.Runtime.Serialization;

namespace GaldaBex.Models.UpdateServer.DTO 
{
    [DataContract]
    public class GetUpdatesByInstallerCode_ResultDTO
    {
        public GetUpdatesByInstallerCode_ResultDTO() { }

        public GetUpdatesByInstallerCode_ResultDTO(string updateTitle, string briefDescription, string detailedDescription, string downloadURL, string infoURL, int? downloadSize, bool isCritical)
        {
            this.UpdateTitle = updateTitle;
            this.BriefDescription = briefDescription;
            this.DetailedDescription = detailedDescription;
            this.DownloadURL = downloadURL;
            this.InfoURL = infoURL;
            this.DownloadSize = downloadSize;
            this.IsCritical = isCritical;
        }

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
        /// A null size means none was given, and it is not turned into 0.
        /// </summary>
        [DataMember]
        public System.Nullable<int> DownloadSize { get; set; }
        [DataMember]
        public bool IsCritical { get; set; }
    }
}
