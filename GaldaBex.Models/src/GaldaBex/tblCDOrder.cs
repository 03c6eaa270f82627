/*
 * Holds an ID and a nullable AcceptOrders flag.
 */
namespace GaldaBex.Models.GaldaBex
{
    public partial class tblCDOrder
    {
        public int ID { get; set; }
        public bool? AcceptOrders { get; set; }
    }
}
