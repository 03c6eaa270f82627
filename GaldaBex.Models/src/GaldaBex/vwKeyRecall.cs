/*
 * Holds one row of four nullable strings, Name, EMail, prodcode and RegName, with no key property.
 */
namespace GaldaBex.Models.GaldaBex
{
    public partial class vwKeyRecall
    {
        public string? Name { get; set; }
        public string? EMail { get; set; }
        public string? prodcode { get; set; }
        public string? RegName { get; set; }
    }
}
