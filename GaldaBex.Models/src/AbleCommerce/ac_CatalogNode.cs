/*
 * Places a node, identified by an id and a type byte, inside a category, with a short sort order
 * that the constructor sets to zero.
 */
namespace GaldaBex.Models.AbleCommerce
{
    public class ac_CatalogNode
    {
        public int CategoryId { get; set; }
        public int CatalogNodeId { get; set; }
        public byte CatalogNodeTypeId { get; set; }
        public short OrderBy { get; set; }
        public virtual ac_Category ac_Category { get; set; }
    
        public ac_CatalogNode()
        {
            this.OrderBy = 0;
        }
    }
}
