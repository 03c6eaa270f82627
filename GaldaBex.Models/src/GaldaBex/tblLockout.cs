/*
 * Holds one lockout record that names the application, the person, the order number, the machine
 * and its address, a serial number, an unlock code and a reason.
 */
using System;

namespace GaldaBex.Models.GaldaBex
{
    public partial class tblLockout
    {
        public int ID { get; set; }
        public string? ApplicationName { get; set; }
        public int? ApplicationID { get; set; }
        public string? FirstName { get; set; }
        public string? LastName { get; set; }
        public string? FullName { get; set; }
        public int? OrderNumber { get; set; }
        public string? MachineName { get; set; }
        public string? IPAddress { get; set; }
        public System.DateTime? AsOf { get; set; }
        public byte[]? ts { get; set; }
        public string? SerialNumber { get; set; }
        public string? UnlockCode { get; set; }
        public string? Reason { get; set; }

        public tblLockout()
        {
            // AsOf is stamped with local time rather than UTC, so convert it before comparing it
            // with UTC fields such as those in Subscription.
            this.AsOf = System.DateTime.Now;
        }
    }
}
