/*
 * Same fields as AppData, held in a separate type, so values move between the two only by copying
 * each property.
 */
using System;

namespace LogbookPro.Models.v1 {
    public   class PCData {
        public int Id { get; set; }
        public Guid RowGuid { get; set; }
        public int UserId { get; set; }
        public DateTime? LastUpdatedUtc { get; set; }
        public DateTime? CreatedUtc { get; set; }
        public string TextData { get; set; }
        public byte[] BinaryData { get; set; }
    }
}
