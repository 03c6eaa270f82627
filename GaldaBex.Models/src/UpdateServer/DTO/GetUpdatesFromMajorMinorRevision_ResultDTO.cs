/*
 * Short update result for data-contract serialization, with title, brief and detailed
 * descriptions, download and info URLs, an optional size and a critical flag. It has no ID, dates
 * or product fields. Every property is a data member. The empty constructor leaves them unset, and
 * the seven-argument constructor assigns them all.
 */
using System;
using System.Runtime.Serialization;

namespace GaldaBex.Models.UpdateServer.DTO 
{
    [DataContract]
    public class GetUpdatesFromMajorMinorRevision_ResultDTO
    {
        public GetUpdatesFromMajorMinorRevision_ResultDTO() { }

        public GetUpdatesFromMajorMinorRevision_ResultDTO(string updateTitle, string briefDescription, string detailedDescription, string downloadURL, string infoURL, Nullable<int> downloadSize, bool isCritical)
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
        /// Null means no size was supplied.
        /// </summary>
        [DataMember]
        public System.Nullable<int> DownloadSize { get; set; }
        [DataMember]
        public bool IsCritical { get; set; }
    }
}
