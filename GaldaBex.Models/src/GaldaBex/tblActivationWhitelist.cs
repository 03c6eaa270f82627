/*
 * Holds an integer ID paired with an optional customer name.
 */
namespace GaldaBex.Models.GaldaBex
{
    public partial class tblActivationWhitelist
    {
        public int ID { get; set; }
        public string? CustomerName { get; set; }
    }
}
