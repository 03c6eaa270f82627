/*
 * Holds one dealer sale: order ID text, dealer ID and name, product, sale price, after-discount
 * amount, customer name and email, unlock key, sale and pay dates, and discount, paid and owed
 * values. Every field except SaleID is nullable, and paid is an int rather than a bool.
 */
using System;

namespace GaldaBex.Models.GaldaBex
{
    public partial class tblDealerSale
    {
        public int SaleID { get; set; }
        public string? OrderID { get; set; }
        public int? DealerID { get; set; }
        public string? Dealer { get; set; }
        public string? Product { get; set; }
        public double? SalePrice { get; set; }
        public double? AfterDiscount { get; set; }
        public string? CustomerName { get; set; }
        public string? CustomerEMail { get; set; }
        public string? UnlockKey { get; set; }
        public System.DateTime? SaleDate { get; set; }
        public double? Discounted { get; set; }
        public int? paid { get; set; }
        public double? OwetoDealer { get; set; }
        public string? DealerCodeEntered { get; set; }
        public System.DateTime? PayDate { get; set; }
    }
}
