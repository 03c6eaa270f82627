/*
 * Per-user rating record with a category, issue date and remarks. Deleted and the three audit
 * DateTime fields are non-nullable and default to false and DateTime.MinValue. DateIssued,
 * RowGuid, IsSynced and BypassCalendar are nullable and start as null.
 */
using System;

namespace LogbookPro.Models.v1 {
    public   class Rating {
        public int RatingID { get; set; }
        public int UserId { get; set; }
        public bool Deleted { get; set; }
        public DateTime LastUpdatedUtc { get; set; }
        public DateTime CreatedUtc { get; set; }
        public DateTime Timestamp { get; set; }
        public string Category { get; set; }
        public DateTime? DateIssued { get; set; }
        public string Remarks { get; set; }
        public Guid? RowGuid { get; set; }
        public string AptID_iOS { get; set; }
        public string AptID_Android { get; set; }
        public bool? IsSynced { get; set; }
        public bool? BypassCalendar { get; set; }
    }
}
