/*
 * Holds one affiliate record for a store. It carries contact and address text, commission settings
 * and referral settings, plus links to its store, an optional group, and the orders and users tied
 * to it.
 */
using System;
using System.Collections.Generic;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_Affiliate
    {
        public int AffiliateId { get; set; }
        public int StoreId { get; set; }
        public string Name { get; set; }
        public string PayeeName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Company { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string Province { get; set; }
        public string PostalCode { get; set; }
        public string CountryCode { get; set; }
        public string PhoneNumber { get; set; }
        public string FaxNumber { get; set; }
        public string MobileNumber { get; set; }
        public string WebsiteUrl { get; set; }
        public string Email { get; set; }
        public decimal CommissionRate { get; set; }
        public bool CommissionIsPercent { get; set; }
        public bool CommissionOnTotal { get; set; }
        public short ReferralDays { get; set; }
        public byte ReferralPeriodId { get; set; }
        /// <summary>
        /// GroupId is nullable, so an affiliate can exist with no group id. Nothing in this class
        /// keeps GroupId in step with the ac_Group reference below.
        /// </summary>
        public Nullable<int> GroupId { get; set; }
        public virtual ICollection<ac_Order> ac_Orders { get; set; }
        public virtual ICollection<ac_User> ac_Users { get; set; }
        public virtual ac_Group ac_Group { get; set; }
        public virtual ac_Store ac_Store { get; set; }
    
        public ac_Affiliate()
        {
            // Both collections start as empty lists, so callers can add to them or loop over them
            // on a new affiliate without a null check. The setters can still replace them,
            // including with null.
            this.ac_Orders = new List<ac_Order>();
            this.ac_Users = new List<ac_User>();
        }
    }
}
