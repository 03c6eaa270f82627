/*
 * Stores one banned IP range for a store as two long endpoints, plus a comment.
 */
namespace GaldaBex.Models.AbleCommerce
{
    public class ac_BannedIP
    {
        public int BannedIPId { get; set; }
        public int StoreId { get; set; }
        public long IPRangeStart { get; set; }
        public long IPRangeEnd { get; set; }
        public string Comment { get; set; }
        public virtual ac_Store ac_Store { get; set; }
    }
}
