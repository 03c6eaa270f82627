/*
 * Holds one news item with its text, date, expiry, an active flag and a domain string.
 */
using System;

namespace GaldaBex.Models.GaldaBex
{
    public partial class tblHomePageNew
    {
        public int NewsID { get; set; }
        public string? News { get; set; }
        public System.DateTime? NewsDate { get; set; }
        public System.DateTime? Expires { get; set; }
        public bool? Active { get; set; }
        public string? Domain { get; set; }

        public tblHomePageNew()
        {
            // NewsDate uses local time, not UTC, and the constructor leaves Expires null.
            this.NewsDate = System.DateTime.Now;
            this.Active = true;
        }
    }
}
