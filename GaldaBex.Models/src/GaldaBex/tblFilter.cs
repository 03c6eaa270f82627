/*
 * Holds one filter record whose FilterData is a raw byte array, together with a RowGuid, creation
 * and update times, and comments.
 */
using System;

namespace GaldaBex.Models.GaldaBex
{
    public partial class tblFilter
    {
        public int FilterID { get; set; }
        public System.Guid RowGuid { get; set; }
        public byte[]? ts { get; set; }
        public System.DateTime? LastUpdatedUtc { get; set; }
        public System.DateTime? CreationDateUtc { get; set; }
        public byte[]? FilterData { get; set; }
        public string? Comments { get; set; }

        public tblFilter()
        {
            // Each new instance gets a new Guid, and both timestamps are stamped with UTC time;
            // they are read separately, so they may differ by a few ticks.
            this.RowGuid = System.Guid.NewGuid();
            this.LastUpdatedUtc = System.DateTime.UtcNow;
            this.CreationDateUtc = System.DateTime.UtcNow;
        }
    }
}
