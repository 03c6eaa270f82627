/*
 * Logs one download of an order item's digital good, with its date, remote address, user agent and
 * referrer strings.
 */
using System;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_Download
    {
        public int DownloadId { get; set; }
        public int OrderItemDigitalGoodId { get; set; }
        public DateTime DownloadDate { get; set; }
        public string RemoteAddr { get; set; }
        public string UserAgent { get; set; }
        public string Referrer { get; set; }
        public virtual ac_OrderItemDigitalGood ac_OrderItemDigitalGood { get; set; }
    }
}
