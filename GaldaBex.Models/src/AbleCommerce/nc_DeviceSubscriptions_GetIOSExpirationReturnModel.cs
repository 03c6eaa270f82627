/*
 * Wraps one nullable ExpiresUtc timestamp returned as a result row.
 */
using System;

namespace GaldaBex.Models.AbleCommerce
{
    public class nc_DeviceSubscriptions_GetIOSExpirationReturnModel
    {
        public DateTime? ExpiresUtc { get; set; }
    }
}
