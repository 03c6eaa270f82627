/*
 * Holds one ad record with its name, URL, start and expiry dates, an expiry count, login fields
 * and three flags: expire by date, expire by count, and expired. Each record also holds its
 * collection of tblAdTracking entries.
 */
using System;
using System.Collections.Generic;

namespace GaldaBex.Models.GaldaBex
{
    public partial class tblAd
    {
        public int adID { get; set; }
        public string? AdName { get; set; }
        public string? AdURL { get; set; }
        public System.DateTime? AdStartDate { get; set; }
        public System.DateTime? AdExpireDate { get; set; }
        public int? AdExpireCount { get; set; }
        public bool ExpireByDate { get; set; }
        public bool ExpireByCount { get; set; }
        public string? AdLogin { get; set; }
        public string? AdPWD { get; set; }
        public bool Expired { get; set; }

        public virtual System.Collections.Generic.ICollection<tblAdTracking> tblAdTrackings { get; set; } = default!;

        public tblAd()
        {
            // All three flags start false.
            this.ExpireByDate = false;
            this.ExpireByCount = false;
            this.Expired = false;
            // Starting with an empty list lets callers add tracking entries right away without a
            // null check.
            this.tblAdTrackings = new List<tblAdTracking>();
        }
    }
}
