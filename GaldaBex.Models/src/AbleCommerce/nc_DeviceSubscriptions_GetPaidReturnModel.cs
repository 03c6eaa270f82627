/*
 * Holds one nullable IsPaid flag, which may be true, false or null.
 */
namespace GaldaBex.Models.AbleCommerce
{
    public class nc_DeviceSubscriptions_GetPaidReturnModel
    {
        public bool? IsPaid { get; set; }
    }
}
