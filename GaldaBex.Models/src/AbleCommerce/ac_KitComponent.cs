/*
 * Holds one kit component record with its store id, prompt, input type and column count, and links
 * to its kit products, product links and store.
 */
using System.Collections.Generic;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_KitComponent
    {
        public int KitComponentId { get; set; }
        public int StoreId { get; set; }
        public string Name { get; set; }
        public string UserPrompt { get; set; }
        public short InputTypeId { get; set; }
        public byte Columns { get; set; }
        public string HeaderOption { get; set; }
    
        public virtual ICollection<ac_KitProduct> ac_KitProducts { get; set; }
        public virtual ICollection<ac_ProductKitComponent> ac_ProductKitComponents { get; set; }
        public virtual ac_Store ac_Store { get; set; }

        /// <summary>
        /// Both collections start as empty lists, so items can be added at once; ac_Store stays
        /// null until set.
        /// </summary>
        public ac_KitComponent()
        {
            this.ac_KitProducts = new List<ac_KitProduct>();
            this.ac_ProductKitComponents = new List<ac_ProductKitComponent>();
        }
    }
}
