/*
 * Models a reseller record and the orders linked to it. The constructor stamps CreatedUtc with the
 * current UTC time and starts nc_ResellerOrders as an empty list. A new reseller therefore has a
 * timestamp and zero orders before any data is loaded.
 */
using System;
using System.Collections.Generic;

namespace GaldaBex.Models.AbleCommerce
{
    /// <summary>
    /// Class represents a record in the nc_Reseller database table. 
    /// </summary>
    public class nc_Reseller
    {
        public int ResellerID { get; set; }
        
        public string Reseller { get; set; }
        
        public string PointOfContact { get; set; }
        
        public string email { get; set; }
        
        public string Phone { get; set; }
        
        public string Address { get; set; }
        
        public string Password { get; set; }
        
        public string Notes { get; set; }
        
        public DateTime? CreatedUtc { get; set; }

        /// <summary>
        /// Each nc_ResellerOrder points back to its reseller through its nullable ResellerID.
        /// </summary>
        public virtual ICollection<nc_ResellerOrder> nc_ResellerOrders { get; set; }

        public nc_Reseller()
        {
            this.CreatedUtc = DateTime.UtcNow;
            this.nc_ResellerOrders = new List<nc_ResellerOrder>();
        }
    }
}
