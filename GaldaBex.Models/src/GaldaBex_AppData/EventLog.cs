/*
 * Holds one logged event or exception, with the user, device and application context around it and
 * any attached files. The constructor gives a new entry a fresh RowGuid, the current UTC time and
 * an empty file list, so only the event details need filling before saving.
 */
using System;
using System.Collections.Generic;

namespace GaldaBex.Models.GaldaBex_AppData
{
    public class EventLog
    {
        /// <summary>
        /// Sets the columns to their default creation values,
        /// if any were specified.
        /// </summary>
        public EventLog()
        {
            this.RowGuid = System.Guid.NewGuid();
            // This is the UTC time when the object was built, not when the event happened, unless
            // the caller overwrites it.
            this.EventDate = DateTime.UtcNow;
            this.EventLogFiles = new List<EventLogFile>();
        }
    
        public int EventLogId { get; set; }
        public System.Guid RowGuid { get; set; }
        public Nullable<int> AppId { get; set; }
        public Nullable<int> UserId { get; set; }
        public string Username { get; set; }
        public string UserEmail { get; set; }
        public Nullable<System.DateTime> EventDate { get; set; }
        public Nullable<int> AreaId { get; set; }
        /// <summary>
        /// Severity and ErrorCategory are plain nullable integers, and this class enforces no range
        /// or meaning for them.
        /// </summary>
        public Nullable<int> Severity { get; set; }
        public string ExceptionMessage { get; set; }
        public string ExceptionStackTrace { get; set; }
        public string MethodName { get; set; }
        public string AppName { get; set; }
        public string OSName { get; set; }
        public string OSVersion { get; set; }
        public string DeviceInfo { get; set; }
        public string ErrorLocation { get; set; }
        public Nullable<int> ErrorCategory { get; set; }
        public string CustomerName { get; set; }
        public string MachineName { get; set; }
        public string IdentityName { get; set; }
        public string ScreenInfo { get; set; }
        public string JIRA_Id { get; set; }
        public string Misc { get; set; }
        public string AppVersion { get; set; }
        public virtual ICollection<EventLogFile> EventLogFiles { get; set; }
    }
}
