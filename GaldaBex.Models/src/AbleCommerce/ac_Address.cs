namespace GaldaBex.Models.AbleCommerce
{
    /// <summary>
    /// One address of a user; only named by ac_User, ac_Country and ac_BasketShipment.
    /// </summary>
    public class ac_Address
    {
    }
}
