namespace GaldaBex.Models.AbleCommerce
{
    using System;

    /// <summary>
    /// vw_ResellerOrderSearch Client Side Object - This object is auto-generated from the Entity Model
    /// </summary>
    public class vw_ResellerOrderSearch
    {
        /// <summary>
        /// Every column except OrderID is nullable, so a search row can lack a date, amount,
        /// reseller or quantity; callers summing Amount or Quantity must allow for null.
        /// </summary>
        public int OrderID { get;  set; }

        public DateTime? OrderDate { get;  set; }

        public string CustName { get;  set; }

        public string ProdCode { get;  set; }

        public string Email { get;  set; }

        public decimal? Amount { get;  set; }

        public string KeyCode { get;  set; }

        public string Ref { get;  set; }

        public int? ResellerID { get;  set; }

        public int? Quantity { get;  set; }
    }
}
