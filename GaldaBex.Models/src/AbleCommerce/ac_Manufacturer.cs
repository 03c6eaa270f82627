/*
 * Holds a manufacturer name for one store, with a collection of its products that the constructor
 * starts as an empty list.
 */
using System.Collections.Generic;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_Manufacturer
    {
        public int ManufacturerId { get; set; }
        public int StoreId { get; set; }
        public string Name { get; set; }
    
        public virtual ICollection<ac_Product> ac_Products { get; set; }
        public virtual ac_Store ac_Store { get; set; }

        public ac_Manufacturer()
        {
            this.ac_Products = new List<ac_Product>();
        }
    }
}
