/*
 * Carries one nullable expiry timestamp, which is null when no value is present.
 */
using System;

namespace GaldaBex.Models.AbleCommerce
{
    public class nc_DeviceSubscriptions_GetExpirationReturnModel
    {
        public DateTime? ExpiresUtc { get; set; }
    }
}
