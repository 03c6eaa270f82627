/*
 * Wraps a single nullable timestamp, which is null when nothing is set.
 */
using System;

namespace LogbookPro.Models.v1 {
    public   class PCData_GetLastUpdatedUtcReturnModel {
        public DateTime? LastUpdatedUtc { get; set; }
    }
}
