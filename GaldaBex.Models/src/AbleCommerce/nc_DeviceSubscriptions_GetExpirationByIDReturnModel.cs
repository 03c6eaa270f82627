/*
 * Single-column result row holding a nullable UTC expiry timestamp.
 */
using System;

namespace GaldaBex.Models.AbleCommerce
{
    public class nc_DeviceSubscriptions_GetExpirationByIDReturnModel
    {
        public DateTime? ExpiresUtc { get; set; }
    }
}
