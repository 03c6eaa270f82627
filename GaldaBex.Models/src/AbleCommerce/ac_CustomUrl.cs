/*
 * Maps a URL string, together with a separate LoweredUrl field, to a catalog node id and a node
 * type byte within a store.
 */
namespace GaldaBex.Models.AbleCommerce
{
    public class ac_CustomUrl
    {
        public int CustomUrlId { get; set; }
        public int StoreId { get; set; }
        public int CatalogNodeId { get; set; }
        public byte CatalogNodeTypeId { get; set; }
        public string Url { get; set; }
        public string LoweredUrl { get; set; }
        public virtual ac_Store ac_Store { get; set; }
    }
}
