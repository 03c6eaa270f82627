/*
 * Holds one sold item line with a description, quantity, decimal amount and personalization
 * fields, tied to its sale both by OrderID and by the tblMGOEntSale reference.
 */
namespace GaldaBex.Models.GaldaBex
{
    public partial class tblMGOSalesProduct
    {
        public int ProductID { get; set; }
        public int? OrderID { get; set; }
        public string? Description { get; set; }
        public int? Quantity { get; set; }
        public decimal? Amount { get; set; }
        public bool? IsPersonalized { get; set; }
        public string? PersonalizedName { get; set; }

        public virtual tblMGOEntSale tblMGOEntSale { get; set; } = default!;
    }
}
