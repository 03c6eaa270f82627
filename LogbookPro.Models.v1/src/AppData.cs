/*
 * Row shape for one user's stored data, carrying a text payload and a binary payload, keyed both
 * by int Id and by RowGuid.
 */
using System;

namespace LogbookPro.Models.v1 {
    public   class AppData {
        public int Id { get; set; }
        public Guid RowGuid { get; set; }
        public int UserId { get; set; }
        public DateTime? LastUpdatedUtc { get; set; }
        public DateTime? CreatedUtc { get; set; }
        public string TextData { get; set; }
        public byte[] BinaryData { get; set; }
    }
}
