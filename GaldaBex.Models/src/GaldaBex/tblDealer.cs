/*
 * Holds one dealer record: business and contact names, postal address, day and evening phones,
 * login fields, an approval value, email and web text, a discount rate, reply-to name and address,
 * signup date, tax ID and dealer code. Every field except DealerID is nullable, and no constructor
 * supplies defaults.
 */
using System;

namespace GaldaBex.Models.GaldaBex
{
    public partial class tblDealer
    {
        public int DealerID { get; set; }
        public string? DealerName { get; set; }
        public string? ContactName { get; set; }
        public string? Address1 { get; set; }
        public string? Address2 { get; set; }
        public string? City { get; set; }
        public string? State { get; set; }
        public string? Zip { get; set; }
        public string? DayPhone { get; set; }
        public string? EveningPhone { get; set; }
        public string? Username { get; set; }
        public string? Password { get; set; }
        public int? ApprovedDealer { get; set; }
        public string? email { get; set; }
        public string? web { get; set; }
        public double? DiscountRate { get; set; }
        public string? EMailReplyName { get; set; }
        public string? EMailReplyAddress { get; set; }
        public System.DateTime? SignupDate { get; set; }
        public string? TaxID { get; set; }
        public string? dealercode { get; set; }
        /// <summary>
        /// The twelve double fields from here on form three base fields, followed by A, B and C
        /// variants of each base, which gives four values per group. All twelve are nullable, so
        /// read them as absent rather than zero when unset.
        /// </summary>
        public double? lbprostd { get; set; }
        public double? lbpropro { get; set; }
        public double? lbproent { get; set; }
        public double? lbprostdA { get; set; }
        public double? lbprostdB { get; set; }
        public double? lbprostdC { get; set; }
        public double? lbproproA { get; set; }
        public double? lbproproB { get; set; }
        public double? lbproproC { get; set; }
        public double? lbproentA { get; set; }
        public double? lbproentB { get; set; }
        public double? lbproentC { get; set; }
    }
}
