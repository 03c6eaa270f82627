/*
 * Holds a single integer ID read back from a query result.
 */
namespace GaldaBex.Models.AbleCommerce
{
    public class nc_DeviceSubscriptions_GetDeviceIDReturnModel
    {
        public int ID { get; set; }
    }
}
