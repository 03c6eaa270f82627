/*
 * Carries only the binary payload, without PCData's Id, RowGuid or text.
 */
namespace LogbookPro.Models.v1 {
    public   class PCData_SelectReturnModel {
        public byte[] BinaryData { get; set; }
    }
}
