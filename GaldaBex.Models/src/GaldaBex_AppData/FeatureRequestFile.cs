using System;

namespace GaldaBex.Models.GaldaBex_AppData
{
    /// <summary>
    /// One file attached to a feature request, joined by FeatureRequestId.
    /// </summary>
    public class FeatureRequestFile
    {
        /// <summary>
        /// Sets the columns to their default creation values,
        /// if any were specified.
        /// </summary>
        public FeatureRequestFile()
        {
            // Each new file gets its own RowGuid.
            this.RowGuid = System.Guid.NewGuid();
        }
    
        public int FileId { get; set; }
        public System.Guid RowGuid { get; set; }
        public int FeatureRequestId { get; set; }
        public byte[] Attachment { get; set; }
        public string AttachmentFilename { get; set; }
        public virtual FeatureRequest FeatureRequest { get; set; }
    }
}
