/*
 * Per-user certificate record with grade, number, issue date, remarks and a Deleted flag. The
 * three audit DateTime fields are non-nullable and start as DateTime.MinValue when never set,
 * unlike DateIssue, which stays null.
 */
using System;

namespace LogbookPro.Models.v1 {
    public   class Certificate {
        public int CertificateID { get; set; }
        public int UserId { get; set; }
        public bool Deleted { get; set; }
        public DateTime LastUpdatedUtc { get; set; }
        public DateTime CreatedUtc { get; set; }
        public DateTime Timestamp { get; set; }
        public string Grade { get; set; }
        public string Number { get; set; }
        public DateTime? DateIssue { get; set; }
        public string Remarks { get; set; }
        public Guid? RowGuid { get; set; }
        public string AptID_iOS { get; set; }
        public string AptID_Android { get; set; }
        public bool? BypassCalendar { get; set; }
        public bool? IsSynced { get; set; }
    }
}
