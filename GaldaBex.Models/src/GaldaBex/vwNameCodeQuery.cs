/*
 * Holds one row pairing an optional customer string with an optional integer counter.
 */
namespace GaldaBex.Models.GaldaBex
{
    public partial class vwNameCodeQuery
    {
        public string? Customer { get; set; }
        public int? Counter { get; set; }
    }
}
