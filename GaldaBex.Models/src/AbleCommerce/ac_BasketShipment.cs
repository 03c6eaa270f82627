/*
 * Groups basket items for shipping. Each shipment belongs to one basket and may name a warehouse,
 * ship method and address through optional ids, plus a free-text message.
 */
using System;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_BasketShipment
    {
        public int BasketShipmentId { get; set; }
        public int BasketId { get; set; }
        public Nullable<int> WarehouseId { get; set; }
        public Nullable<int> ShipMethodId { get; set; }
        public Nullable<int> AddressId { get; set; }
        public string ShipMessage { get; set; }
        public virtual ac_Address ac_Address { get; set; }
        public virtual ac_Basket ac_Basket { get; set; }
        public virtual ac_ShipMethod ac_ShipMethod { get; set; }
        public virtual ac_Warehouse ac_Warehouse { get; set; }
    }
}
