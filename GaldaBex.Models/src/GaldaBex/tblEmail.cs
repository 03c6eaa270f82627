/*
 * Holds an ID, an optional byte array and an optional email string.
 */
namespace GaldaBex.Models.GaldaBex
{
    public partial class tblEmail
    {
        public int ID { get; set; }
        public byte[]? s_GUID { get; set; }
        public string? email { get; set; }
    }
}
