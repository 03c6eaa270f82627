/*
 * Represents one legacy order row as a flat record. It holds contact and address lines, card and
 * payment fields, gateway response values kept as separate strings, shipping details and a Void
 * flag. Most fields are plain strings, including Quantity, expmonth, expyear and Birthdate, so
 * callers must parse them before doing any arithmetic or date work. Only Amount, OrderDate and
 * Void are typed, and all three are nullable.
 */
using System;

namespace GaldaBex.Models.AbleCommerce
{
    #region nc_OldOrder

    /// <summary>
    /// Class represents a record in the nc_OldOrder database table. 
    /// </summary>
    public class nc_OldOrder
    {
        public int OrderNum { get; set; }
        
        public string OrderID { get; set; }
        
        public string ProductID { get; set; }
        
        public string Name { get; set; }
        
        public string EMail { get; set; }
        
        public string Address1 { get; set; }
        
        public string Address2 { get; set; }
        
        public string Address3 { get; set; }
        
        public string Address4 { get; set; }
        
        public string Cardnumber { get; set; }
        
        public string expmonth { get; set; }
        
        public string expyear { get; set; }
        
        public string prodcode { get; set; }
        
        /// <summary>
        /// Stored as text, so parse it before summing or comparing; int.Parse throws on an empty or
        /// non-numeric value.
        /// </summary>
        public string Quantity { get; set; }
        
        /// <summary>
        /// Nullable decimal, so a missing amount reads as null, not zero.
        /// </summary>
        public decimal? Amount { get; set; }
        
        public DateTime? OrderDate { get; set; }
        
        public string Fullcard { get; set; }
        
        public string RESULT { get; set; }
        
        public string PNREF { get; set; }
        
        public string RESPCODE { get; set; }
        
        public string ERRCODE { get; set; }
        
        public string AUTHCODE { get; set; }
        
        public string AVSADDR { get; set; }
        
        public string AVSZIP { get; set; }
        
        public string comments { get; set; }
        
        public string ResponseString { get; set; }
        
        public string ShipName { get; set; }
        
        public string ShipAddress1 { get; set; }
        
        public string ShipAddress2 { get; set; }
        
        public string ShipCityState { get; set; }
        
        public string ShipZip { get; set; }
        
        public string ShipCountry { get; set; }
        
        public string RegName { get; set; }
        
        public string Phone { get; set; }
        
        public string CheckNumber { get; set; }
        
        public string DriversLicense { get; set; }
        
        public string Birthdate { get; set; }
        
        public string IPAddress { get; set; }
        
        public string MICR { get; set; }
        
        public string Vendor { get; set; }

        /// <summary>
        /// The constructor sets this to false, so a new instance starts as not void; it is null
        /// only if null is assigned later.
        /// </summary>
        public bool? Void { get; set; }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public nc_OldOrder()
        {
            this.Void = false;
        }
    }
    #endregion

}
