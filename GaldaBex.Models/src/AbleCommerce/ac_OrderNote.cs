/*
 * Holds one comment on an order, with its author id, creation date, note type and read flag.
 */
using System;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_OrderNote
    {
        public int OrderNoteId { get; set; }
        public int OrderId { get; set; }
        public int? UserId { get; set; }
        public DateTime CreatedDate { get; set; }
        public string Comment { get; set; }
        public byte NoteTypeId { get; set; }
        public bool IsRead { get; set; }
    
        public virtual ac_Order ac_Order { get; set; }
        public virtual ac_User ac_User { get; set; }

        public ac_OrderNote()
        {
            // IsRead starts true here, unlike the false a bool would otherwise get.
            this.IsRead = true;
        }
    }
}
