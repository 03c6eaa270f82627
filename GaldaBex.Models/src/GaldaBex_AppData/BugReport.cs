/*
 * Holds one bug report and the files attached to it. The constructor fills the creation values, so
 * a new report can be saved without setting them by hand.
 */
using System;
using System.Collections.Generic;

namespace GaldaBex.Models.GaldaBex_AppData
{
    public class BugReport
    {
        /// <summary>
        /// Sets the columns to their default creation values,
        /// if any were specified.
        /// </summary>
        public BugReport()
        {
            // This is the UTC time when the object was built, not when the bug happened, and it
            // stays that way unless BugDate is reassigned.
            this.BugDate = DateTime.UtcNow;
            this.RowGuid = System.Guid.NewGuid();
            // The collection starts empty rather than null, so attachments can be added at once.
            // Each BugReportFile points back through its BugId and BugReport members.
            this.BugReportFiles = new List<BugReportFile>();
        }
    
        public int BugId { get; set; }
        public Nullable<int> AppId { get; set; }
        public Nullable<int> AreaId { get; set; }
        public Nullable<System.DateTime> BugDate { get; set; }
        public string Reporter { get; set; }
        public string ReporterEmail { get; set; }
        public string ReporterPhone { get; set; }
        public string Description { get; set; }
        public string StepsToReproduce { get; set; }
        public string Other { get; set; }
        public string JIRAId { get; set; }
        public Nullable<bool> IsReproducable { get; set; }
        public System.Guid RowGuid { get; set; }
        public string AppName { get; set; }
        public string AppVersion { get; set; }
        public virtual ICollection<BugReportFile> BugReportFiles { get; set; }
    }
}
