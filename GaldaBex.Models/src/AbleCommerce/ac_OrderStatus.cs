/*
 * Holds one store's order status with its names, inventory action id, active and valid flags and
 * sort position, plus the orders that carry it and its actions, emails and triggers.
 */
using System.Collections.Generic;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_OrderStatus
    {
        public int OrderStatusId { get; set; }
        public int StoreId { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public short InventoryActionId { get; set; }
        /// <summary>
        /// IsActive and IsValid are two independent flags; nothing here ties one to the other.
        /// </summary>
        public bool IsActive { get; set; }
        public bool IsValid { get; set; }
        public short OrderBy { get; set; }
    
        public virtual ICollection<ac_Order> ac_Orders { get; set; }
        public virtual ICollection<ac_OrderStatusAction> ac_OrderStatusActions { get; set; }
        public virtual ICollection<ac_OrderStatusEmail> ac_OrderStatusEmails { get; set; }
        public virtual ICollection<ac_OrderStatusTrigger> ac_OrderStatusTriggers { get; set; }
        public virtual ac_Store ac_Store { get; set; }

        /// <summary>
        /// OrderBy starts at 0 and all four collections start as empty lists; ac_Store stays null
        /// until set.
        /// </summary>
        public ac_OrderStatus()
        {
            this.OrderBy = 0;
            this.ac_Orders = new List<ac_Order>();
            this.ac_OrderStatusActions = new List<ac_OrderStatusAction>();
            this.ac_OrderStatusEmails = new List<ac_OrderStatusEmail>();
            this.ac_OrderStatusTriggers = new List<ac_OrderStatusTrigger>();
        }
    }
}
