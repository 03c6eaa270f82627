/*
 * Holds one sale with a customer ID, decimal total, owed and profit amounts, ship address, date
 * and a 64-bit session ID. Each sale also links to its product lines and to its customer.
 */
using System;
using System.Collections.Generic;

namespace GaldaBex.Models.GaldaBex
{
    public partial class tblMGOEntSale
    {
        public int OrderID { get; set; }
        public int? CustID { get; set; }
        public decimal? OrderTotal { get; set; }
        public decimal? OweToMGOEnt { get; set; }
        public decimal? Profit { get; set; }
        public string? ShipAddress { get; set; }
        public System.DateTime? OrderDate { get; set; }
        public long? SessionID { get; set; }

        public virtual System.Collections.Generic.ICollection<tblMGOSalesProduct> tblMGOSalesProducts { get; set; } = default!;
        public virtual tblMGOEntCustomer tblMGOEntCustomer { get; set; } = default!;

        public tblMGOEntSale()
        {
            // Only the product collection is created here; tblMGOEntCustomer stays null despite
            // the default! marker until a caller assigns it.
            this.tblMGOSalesProducts = new List<tblMGOSalesProduct>();
        }
    }
}
