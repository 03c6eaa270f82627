/*
 * Maps one row of a subscription view that combines order, user and product data. Unlike
 * nc_Subscription, PlanType and PlanTier are strings here, PaymentFrequency and DurationMonths are
 * shorts, and OrderDate is not nullable, so values need conversion when copied between the two
 * types.
 */
namespace GaldaBex.Models.AbleCommerce
{
    using System;

    /// <summary>
    /// vw_Subscription Client Side Object - This object is auto-generated from the Entity Model
    /// </summary>
    public class vw_Subscription
    {
        public int SubscriptionId { get;  set; }

        public int ProductId { get;  set; }

        public int? OrderItemId { get;  set; }

        public int OrderNumber { get;  set; }

        public int OrderId { get;  set; }

        public int UserId { get;  set; }

        public string UserName { get;  set; }

        public DateTime OrderDate { get;  set; }

        public DateTime? ExpirationDate { get;  set; }

        public string ModelNumber { get;  set; }

        public string ProductTitle { get;  set; }

        public short PaymentFrequency { get;  set; }

        public string PlanType { get;  set; }

        public short DurationMonths { get;  set; }

        public string PlanTier { get;  set; }

        public string Vendor { get;  set; }
    }
}
