/*
 * Holds one royalty record: the order and vendor details, the purchase price, the vendor
 * commission, the amount subject to royalty and the royalty itself, plus refund, adjustment and
 * payment status. The constructor only sets defaults and computes no amounts, so callers must fill
 * in the money fields and keep them consistent.
 */
namespace GaldaBex.Models.AbleCommerce
{
    using System;

    /// <summary>
    /// Royalty Client Side Object -This object is auto-generated from the Entity Model
    /// </summary>
    public class nc_Royalty
    {
        public int ID { get;  set; }

        public int UserId { get;  set; }

        public DateTime? OrderDate { get;  set; }

        public int? OrderId { get;  set; }

        public int? OrderNumber { get;  set; }

        public string Vendor { get;  set; }

        public string VendorTransactionId { get;  set; }

        public string ProductTitle { get;  set; }

        public string sku { get;  set; }

        public decimal PurchasePrice { get;  set; }

        public decimal VendorCommission { get;  set; }

        public decimal AmountSubjectRoyalty { get;  set; }

        public decimal RoyaltyAmount { get;  set; }

        public bool IsRefunded { get;  set; }

        public DateTime? RefundDate { get;  set; }

        public decimal? RefundAmount { get;  set; }

        public decimal? RefundRoyaltyAmount { get;  set; }

        public decimal? RoyaltyAdjustment { get;  set; }

        public string RoyaltyAdjustmentReason { get;  set; }

        public bool RoyaltyIsPaid { get;  set; }

        public DateTime? RoyaltyPayDate { get;  set; }

        /// <summary>
        /// Initialize the class with default values.
        /// </summary>
        public nc_Royalty()
        {
            // OrderDate defaults to the current UTC time, so a record built without an explicit
            // date carries its creation time instead of null.
            OrderDate = DateTime.UtcNow;
            IsRefunded = false;
            // RoyaltyAdjustment starts at zero rather than null, while RefundAmount and
            // RefundRoyaltyAmount stay null until set.
            RoyaltyAdjustment = 0;
            RoyaltyIsPaid = false;
        }
    }
}
