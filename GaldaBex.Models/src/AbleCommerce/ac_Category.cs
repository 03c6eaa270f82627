/*
 * Describes one store category: display text, thumbnail, page and theme names, extra head markup
 * and a visibility byte. It holds collections of catalog nodes, parent links and volume discounts,
 * which the constructor starts as empty lists.
 */
using System.Collections.Generic;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_Category
    {
        public int CategoryId { get; set; }
        public int StoreId { get; set; }
        /// <summary>
        /// ParentId is a plain non-nullable int. The rows in ac_CategoryParents each carry their
        /// own ParentId, alongside a level and a number.
        /// </summary>
        public int ParentId { get; set; }
        public string Name { get; set; }
        public string Summary { get; set; }
        public string Description { get; set; }
        public string ThumbnailUrl { get; set; }
        public string ThumbnailAltText { get; set; }
        public string DisplayPage { get; set; }
        public string Theme { get; set; }
        public string HtmlHead { get; set; }
        public byte VisibilityId { get; set; }
        public virtual ICollection<ac_CatalogNode> ac_CatalogNodes { get; set; }
        public virtual ICollection<ac_CategoryParent> ac_CategoryParents { get; set; }
        public virtual ICollection<ac_CategoryVolumeDiscount> ac_CategoryVolumeDiscounts { get; set; }
        public virtual ac_Store ac_Store { get; set; }

        public ac_Category()
        {
            this.ac_CatalogNodes = new List<ac_CatalogNode>();
            this.ac_CategoryParents = new List<ac_CategoryParent>();
            this.ac_CategoryVolumeDiscounts = new List<ac_CategoryVolumeDiscount>();
        }
    }
}
