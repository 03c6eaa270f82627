/*
 * Records one audited event for a store: when it happened, its type id, whether it succeeded, the
 * remote IP and a comment, with optional user and related ids.
 */
using System;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_AuditEvent
    {
        public int AuditEventId { get; set; }
        public int StoreId { get; set; }
        public DateTime EventDate { get; set; }
        public int EventTypeId { get; set; }
        public bool Successful { get; set; }
        public Nullable<int> UserId { get; set; }
        public Nullable<int> RelatedId { get; set; }
        public string RemoteIP { get; set; }
        public string Comment { get; set; }
        public virtual ac_Store ac_Store { get; set; }
        public virtual ac_User ac_User { get; set; }
    }
}
