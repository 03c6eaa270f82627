using System;

namespace GaldaBex.Models.GaldaBex_AppData
{
    /// <summary>
    /// One file attached to an event log entry, joined by EventLogId.
    /// </summary>
    public class EventLogFile
    {
        /// <summary>
        /// Sets the columns to their default creation values,
        /// if any were specified.
        /// </summary>
        public EventLogFile()
        {
            // Each new file gets its own RowGuid.
            this.RowGuid = System.Guid.NewGuid();
        }
    
        public int FileId { get; set; }
        public System.Guid RowGuid { get; set; }
        public int EventLogId { get; set; }
        public byte[] Attachment { get; set; }
        public string AttachmentFilename { get; set; }
        public virtual EventLog EventLog { get; set; }
    }
}
