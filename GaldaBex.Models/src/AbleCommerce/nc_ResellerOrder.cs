/*
 * Models one order placed through a reseller: customer name, ProdCode, amount, KeyCode and a
 * nullable link back to an nc_Reseller. The constructor sets Quantity to 1, and the other nullable
 * fields start as null.
 */
using System;

namespace GaldaBex.Models.AbleCommerce
{
    #region nc_ResellerOrder

    /// <summary>
    /// Class represents a record in the nc_ResellerOrder database table. 
    /// </summary>
    public class nc_ResellerOrder
    {
        public int OrderID { get; set; }
        
        public DateTime? OrderDate { get; set; }
        
        public string CustName { get; set; }
        
        public string ProdCode { get; set; }
        
        public string Email { get; set; }
        
        public decimal? Amount { get; set; }
        
        public string KeyCode { get; set; }
        
        public string Ref { get; set; }
        
        /// <summary>
        /// Nullable, so an order can exist with no reseller attached.
        /// </summary>
        public int? ResellerID { get; set; }
        
        public int? Quantity { get; set; }

        public virtual nc_Reseller nc_Reseller { get; set; }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public nc_ResellerOrder()
        {
            this.Quantity = 1;
        }
    }
    #endregion

}
