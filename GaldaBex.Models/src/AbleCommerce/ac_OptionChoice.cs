/*
 * Holds one choice of an option, with thumbnail and image URLs, price, cost, weight and SKU
 * modifiers, and a sort position that starts at 0.
 */
namespace GaldaBex.Models.AbleCommerce
{
    public class ac_OptionChoice
    {
        public int OptionChoiceId { get; set; }
        public int OptionId { get; set; }
        public string Name { get; set; }
        public string ThumbnailUrl { get; set; }
        public string ImageUrl { get; set; }
        /// <summary>
        /// The three decimal modifiers are nullable, so null (no value) stays distinct from an
        /// explicit 0.
        /// </summary>
        public decimal? PriceModifier { get; set; }
        public decimal? CogsModifier { get; set; }
        public decimal? WeightModifier { get; set; }
        public string SkuModifier { get; set; }
        public short OrderBy { get; set; }
    
        public virtual ac_Option ac_Option { get; set; }

        public ac_OptionChoice()
        {
            this.OrderBy = 0;
        }
    }
}
