/*
 * Holds one nullable count, and null stays distinct from zero.
 */
namespace LogbookPro.Models.v1 {
    public   class PCData_GetCountReturnModel {
        public int? DataCount { get; set; }
    }
}
