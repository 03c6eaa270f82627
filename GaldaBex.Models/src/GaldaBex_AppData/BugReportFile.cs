using System;

namespace GaldaBex.Models.GaldaBex_AppData
{
    /// <summary>
    /// One file attached to a bug report, joined to its parent by BugId.
    /// </summary>
    public class BugReportFile
    {
        /// <summary>
        /// Sets the columns to their default creation values,
        /// if any were specified.
        /// </summary>
        public BugReportFile()
        {
            // Each new file gets its own RowGuid.
            this.RowGuid = System.Guid.NewGuid();
        }
    
        public int FileId { get; set; }
        public int BugId { get; set; }
        public System.Guid RowGuid { get; set; }
        public byte[] Attachment { get; set; }
        public string AttachmentFilename { get; set; }
        public virtual BugReport BugReport { get; set; }
    }
}
