/*
 * Marks a product as a kit, with a flag for itemized display.
 */
namespace GaldaBex.Models.AbleCommerce
{
    public class ac_Kit
    {
        public int ProductId { get; set; }
        public bool ItemizeDisplay { get; set; }
        public virtual ac_Product ac_Product { get; set; }
    }
}
