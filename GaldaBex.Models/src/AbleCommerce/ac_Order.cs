/*
 * Holds one order: its number and date, customer and affiliate ids, billing contact fields, stored
 * money totals, status ids and request details. Six child collections (gift certificate
 * transactions, coupons, items, notes, shipments, payments) start as empty lists, and four single
 * references (affiliate, status, store, user) stay null until set.
 */
using System;
using System.Collections.Generic;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_Order
    {
        /// <summary>
        /// OrderId and OrderNumber are separate values; nothing here derives one from the other.
        /// </summary>
        public int OrderId { get; set; }
        public int OrderNumber { get; set; }
        public DateTime OrderDate { get; set; }
        public int StoreId { get; set; }
        /// <summary>
        /// UserId and AffiliateId are nullable, so an order can be stored with no user or
        /// affiliate.
        /// </summary>
        public int? UserId { get; set; }
        public int? AffiliateId { get; set; }
        public string BillToFirstName { get; set; }
        public string BillToLastName { get; set; }
        public string BillToCompany { get; set; }
        public string BillToAddress1 { get; set; }
        public string BillToAddress2 { get; set; }
        public string BillToCity { get; set; }
        public string BillToProvince { get; set; }
        public string BillToPostalCode { get; set; }
        public string BillToCountryCode { get; set; }
        public string BillToPhone { get; set; }
        public string BillToFax { get; set; }
        public string BillToEmail { get; set; }
        /// <summary>
        /// These three totals are stored as given; nothing in this class sums ac_OrderItems or
        /// ac_Payments to keep them in step.
        /// </summary>
        public decimal ProductSubtotal { get; set; }
        public decimal TotalCharges { get; set; }
        public decimal TotalPayments { get; set; }
        /// <summary>
        /// OrderStatusId is a plain int beside the ac_OrderStatus reference; setting one does not
        /// update the other.
        /// </summary>
        public int OrderStatusId { get; set; }
        public bool Exported { get; set; }
        public string RemoteIP { get; set; }
        public string Referrer { get; set; }
        public string GoogleOrderNumber { get; set; }
        public byte PaymentStatusId { get; set; }
        public byte ShipmentStatusId { get; set; }
    
        public virtual ICollection<ac_GiftCertificateTransaction> ac_GiftCertificateTransactions { get; set; }
        public virtual ICollection<ac_OrderCoupon> ac_OrderCoupons { get; set; }
        public virtual ICollection<ac_OrderItem> ac_OrderItems { get; set; }
        public virtual ICollection<ac_OrderNote> ac_OrderNotes { get; set; }
        public virtual ICollection<ac_OrderShipment> ac_OrderShipments { get; set; }
        public virtual ICollection<ac_Payment> ac_Payments { get; set; }
        public virtual ac_Affiliate ac_Affiliate { get; set; }
        public virtual ac_OrderStatus ac_OrderStatus { get; set; }
        public virtual ac_Store ac_Store { get; set; }
        public virtual ac_User ac_User { get; set; }

        public ac_Order()
        {
            this.ac_GiftCertificateTransactions = new List<ac_GiftCertificateTransaction>();
            this.ac_OrderCoupons = new List<ac_OrderCoupon>();
            this.ac_OrderItems = new List<ac_OrderItem>();
            this.ac_OrderNotes = new List<ac_OrderNote>();
            this.ac_OrderShipments = new List<ac_OrderShipment>();
            this.ac_Payments = new List<ac_Payment>();
        }
    }
}
