/*
 * Carries one logged event: the app, user and machine it came from, its date, area, severity and
 * category, the exception message and stack trace, the failing method and location, and any
 * attached files. Every number and date except EventLogId is nullable, so an unknown value stays
 * null rather than reading as 0.
 */
using System;
using System.Collections.Generic;

namespace GaldaBex.Models
{
    public class EventLogModel
    {
        public int EventLogId { get; set; }
        public Guid RowGuid { get; set; }
        public int? AppId { get; set; }
        public int? UserId { get; set; }
        public string Username { get; set; }
        public string UserEmail { get; set; }
        public DateTime? EventDate { get; set; }  
        public int? AreaId { get; set; }
        public int? Severity { get; set; }
        public string ExceptionMessage { get; set; }
        public string ExceptionStackTrace { get; set; }
        public string MethodName { get; set; }
        public string AppName { get; set; }
        public string OSName { get; set; }
        public string OSVersion { get; set; }
        public string DeviceInfo { get; set; }
        public string ErrorLocation { get; set; }
        public int? ErrorCategory { get; set; }
        public string CustomerName { get; set; }
        public string MachineName { get; set; }
        public string IdentityName { get; set; }
        public string ScreenInfo { get; set; }
        public string JIRA_Id { get; set; }
        public string Misc { get; set; }
        public string AppVersion { get; set; }

        /// <summary>
        /// Null until assigned, because no empty list is created.
        /// </summary>
        public List<AttachmentModel> Attachments { get; set; }
    }
}
