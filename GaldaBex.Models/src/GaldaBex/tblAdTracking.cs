/*
 * Holds one click on an ad: its AdID, an optional click date, day-of-week text and number, and a
 * reference back to its tblAd.
 */
using System;

namespace GaldaBex.Models.GaldaBex
{
    public partial class tblAdTracking
    {
        public int ClickID { get; set; }
        public int AdID { get; set; }
        public System.DateTime? ClickDate { get; set; }
        public string? DayofWeek { get; set; }
        public int? DayofWeekValue { get; set; }

        public virtual tblAd tblAd { get; set; } = default!;
    }
}
