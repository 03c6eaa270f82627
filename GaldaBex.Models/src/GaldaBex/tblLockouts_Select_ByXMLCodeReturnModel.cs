/*
 * Holds one row in the tblLockout shape without ts: application, person, order, machine, address,
 * date, serial number, unlock code and reason. Only ID is non-nullable, and no defaults are
 * assigned.
 */
using System;

namespace GaldaBex.Models.GaldaBex
{
    public partial class tblLockouts_Select_ByXMLCodeReturnModel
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
        public string? SerialNumber { get; set; }
        public string? UnlockCode { get; set; }
        public string? Reason { get; set; }
    }
}
