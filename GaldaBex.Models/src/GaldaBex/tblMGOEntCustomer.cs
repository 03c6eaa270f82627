using System;
using System.Collections.Generic;

namespace GaldaBex.Models.GaldaBex
{
    public partial class tblMGOEntCustomer
    {
        /// <summary>
        /// A customer of the sales in tblMGOEntSale, keyed by CustID.
        /// </summary>
        public int CustID { get; set; }

        public virtual System.Collections.Generic.ICollection<tblMGOEntSale> tblMGOEntSales { get; set; } = default!;

        public tblMGOEntCustomer()
        {
            this.tblMGOEntSales = new List<tblMGOEntSale>();
        }
    }
}
