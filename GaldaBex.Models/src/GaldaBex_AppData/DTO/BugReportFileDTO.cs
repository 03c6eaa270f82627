/*
 * Carries one bug attachment's bytes and file name as a DataContract. It links the file to its bug
 * both through BugId and through a separate BugReport_BugId member. The full constructor fills all
 * six members in one call.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
namespace GaldaBex.Models.GaldaBex_AppData.DTO {
    [System.Runtime.Serialization.DataContract()] 
    public class BugReportFileDTO {
        public BugReportFileDTO() : base() {
        }
        public BugReportFileDTO(int fileId, int bugId, System.Guid rowGuid, System.Byte[] attachment, System.String attachmentFilename, System.Int32 bugReport_BugId)
        {
            this.FileId = fileId;
            this.BugId = bugId;
            this.RowGuid = rowGuid;
            // Only the array reference is stored, not a copy.
            this.Attachment = attachment;
            this.AttachmentFilename = attachmentFilename;
            this.BugReport_BugId = bugReport_BugId;
        }
        
        [DataMember()]
        public int FileId { get; set; }
        [DataMember()]
        public int BugId { get; set; }
        [DataMember()]
        public System.Guid RowGuid { get; set; }
        [DataMember()]
        public byte[] Attachment { get; set; }
        [DataMember()]
        public string AttachmentFilename { get; set; }
        [DataMember()]
        public int BugReport_BugId { get; set; }
    }
}
