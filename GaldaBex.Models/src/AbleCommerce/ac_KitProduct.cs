/*
 * Holds one product offered inside a kit component, with its quantity, price and weight (each
 * paired with a mode id), a preselected flag and a sort position.
 */
namespace GaldaBex.Models.AbleCommerce
{
    public class ac_KitProduct
    {
        public int KitProductId { get; set; }
        public int KitComponentId { get; set; }
        public int ProductId { get; set; }
        public string OptionList { get; set; }
        public string Name { get; set; }
        public short Quantity { get; set; }
        public decimal Price { get; set; }
        public byte PriceModeId { get; set; }
        public decimal Weight { get; set; }
        public byte WeightModeId { get; set; }
        public bool IsSelected { get; set; }
        public short OrderBy { get; set; }
    
        public virtual ac_KitComponent ac_KitComponent { get; set; }

        /// <summary>
        /// New items start with OrderBy 0 and IsSelected false.
        /// </summary>
        public ac_KitProduct()
        {
            this.OrderBy = 0;
        }
    }
}
