/*
 * Holds one order record with the same fields and types as tblAVShopOrder: date, customer name,
 * product, decimal amount, order number, generated key and licence count.
 */
using System;

namespace GaldaBex.Models.GaldaBex
{
    public partial class tblPilotMallOrder
    {
        public int OrderID { get; set; }
        public System.DateTime? OrderDate { get; set; }
        public string? CustName { get; set; }
        public string? Product { get; set; }
        public decimal? Amount { get; set; }
        public string? OrderNum { get; set; }
        public string? KeyGenerated { get; set; }
        public int? Licenses { get; set; }
    }
}
