/*
 * Holds one feature request and its attached files. The constructor gives each new request a new
 * RowGuid, the current UTC RequestDate and an empty file collection.
 */
using System;
using System.Collections.Generic;

namespace GaldaBex.Models.GaldaBex_AppData
{
    public class FeatureRequest
    {
        /// <summary>
        /// Sets the columns to their default creation values,
        /// if any were specified.
        /// </summary>
        public FeatureRequest()
        {
            this.RowGuid = System.Guid.NewGuid();
            this.RequestDate = DateTime.UtcNow;
            // The collection starts empty instead of null, so attachments can be added at once.
            // Each FeatureRequestFile refers back through FeatureRequestId and its FeatureRequest
            // member.
            this.FeatureRequestFiles = new List<FeatureRequestFile>();
        }
    
        public int FeatureRequestId { get; set; }
        public System.Guid RowGuid { get; set; }
        public Nullable<int> AppId { get; set; }
        public string SubmitterName { get; set; }
        public string SubmitterEmail { get; set; }
        public string SubmitterPhone { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public Nullable<System.DateTime> RequestDate { get; set; }
        public string JIRAId { get; set; }
        public virtual ICollection<FeatureRequestFile> FeatureRequestFiles { get; set; }
    }
}
