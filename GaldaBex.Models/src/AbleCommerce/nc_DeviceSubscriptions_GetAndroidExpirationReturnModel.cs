/*
 * Holds one nullable ExpiresUtc timestamp read back from a query result.
 */
using System;

namespace GaldaBex.Models.AbleCommerce
{
    public class nc_DeviceSubscriptions_GetAndroidExpirationReturnModel
    {
        public DateTime? ExpiresUtc { get; set; }
    }
}
