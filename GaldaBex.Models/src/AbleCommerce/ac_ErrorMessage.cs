/*
 * Stores one logged message for a store, with its entry date, a severity byte, the text and
 * separate debug data.
 */
using System;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_ErrorMessage
    {
        public int ErrorMessageId { get; set; }
        public DateTime EntryDate { get; set; }
        public int StoreId { get; set; }
        public byte MessageSeverityId { get; set; }
        public string Text { get; set; }
        public string DebugData { get; set; }
        public virtual ac_Store ac_Store { get; set; }
    }
}
