/*
 * Holds one activation record with customer, unlock code, product, version, machine, address and
 * registration date fields; every field except ActivationID is nullable.
 */
using System;

namespace GaldaBex.Models.GaldaBex
{
    public partial class tblActivation
    {
        public int ActivationID { get; set; }
        public string? CustomerName { get; set; }
        public string? CustomerCompany { get; set; }
        public string? UnlockCode { get; set; }
        public string? CustomerEmail { get; set; }
        public string? ProductName { get; set; }
        public string? Version { get; set; }
        public string? MachineName { get; set; }
        public string? IPAddress { get; set; }
        public System.DateTime? RegDate { get; set; }

        public tblActivation()
        {
            // RegDate is stamped with UTC time at construction, so a new object carries its
            // creation moment unless a caller overwrites it.
            this.RegDate = System.DateTime.UtcNow;
        }
    }
}
