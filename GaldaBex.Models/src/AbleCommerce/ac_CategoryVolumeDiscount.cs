/*
 * Join row linking one category to one volume discount by their two ids.
 */
namespace GaldaBex.Models.AbleCommerce
{
    public class ac_CategoryVolumeDiscount
    {
        public int CategoryId { get; set; }
        public int VolumeDiscountId { get; set; }
        public virtual ac_Category ac_Category { get; set; }
        public virtual ac_VolumeDiscount ac_VolumeDiscount { get; set; }
    }
}
