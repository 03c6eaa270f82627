/*
 * Holds the digital good delivered for one order item, with its name, activation and download
 * dates, serial key data and a collection of downloads that starts empty.
 */
using System;
using System.Collections.Generic;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_OrderItemDigitalGood
    {
        public int OrderItemDigitalGoodId { get; set; }
        public int OrderItemId { get; set; }
        /// <summary>
        /// DigitalGoodId and both dates are nullable; null means no value was stored.
        /// </summary>
        public int? DigitalGoodId { get; set; }
        public string Name { get; set; }
        public DateTime? ActivationDate { get; set; }
        public DateTime? DownloadDate { get; set; }
        public string SerialKeyData { get; set; }
    
        public virtual ICollection<ac_Download> ac_Downloads { get; set; }
        public virtual ac_DigitalGood ac_DigitalGood { get; set; }
        public virtual ac_OrderItem ac_OrderItem { get; set; }

        public ac_OrderItemDigitalGood()
        {
            this.ac_Downloads = new List<ac_Download>();
        }
    }
}
