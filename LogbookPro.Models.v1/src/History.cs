/*
 * Per-user dated record with a category, an occurrence Date, a due date and remarks. It also holds
 * separate accomplished and due ids for iOS and Android. Deleted and the audit times are
 * non-nullable, while the rest start as null.
 */
using System;

namespace LogbookPro.Models.v1 {
    public   class History {
        public int HistoryID { get; set; }
        public int UserId { get; set; }
        public bool Deleted { get; set; }
        public DateTime LastUpdatedUtc { get; set; }
        public DateTime CreatedUtc { get; set; }
        public DateTime Timestamp { get; set; }
        public string Category { get; set; }
        public DateTime? Date { get; set; }
        public string Remarks { get; set; }
        public DateTime? DateDue { get; set; }
        /// <summary>
        /// DaysTillDue and EOM are stored beside DateDue, and nothing here computes one from the
        /// others.
        /// </summary>
        public int? DaysTillDue { get; set; }
        public bool? EOM { get; set; }
        public Guid? RowGuid { get; set; }
        public string Accomplished_AptID_iOS { get; set; }
        public string Accomplished_AptID_Android { get; set; }
        public string Due_AptID_iOS { get; set; }
        public string Due_AptID_Android { get; set; }
        public bool? BypassCalendar { get; set; }
        public bool? IsSynced { get; set; }
        public int? EventID { get; set; }
    }
}
