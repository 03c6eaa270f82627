/*
 * Holds a product ID, an optional name and an optional decimal cost.
 */
namespace GaldaBex.Models.GaldaBex
{
    public partial class tblProduct
    {
        public int ProdID { get; set; }
        public string? Product { get; set; }
        public decimal? Cost { get; set; }
    }
}
