using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace GaldaBex.Models.AbleCommerce
{
    /// <summary>
    /// One tracking number on an order shipment. TrackingNumberData is unique per ship gateway, so
    /// the same text may repeat under a different gateway.
    /// </summary>
    public class ac_TrackingNumber
    {
        /// <summary>
        ///   <para>Identifies the tracking number. Primary Key.</para>
        /// </summary>
        public int TrackingNumberId { get; set; }

        /// <summary>
        ///   <para>Identifies the order shipment. Unique Index.</para>
        /// </summary>
        public int OrderShipmentId { get; set; }

        /// <summary>
        ///   <para>Identifies the ship gateway related to the tracking number.</para>
        /// </summary>
        public int? ShipGatewayId { get; set; }

        /// <summary>
        ///   <para>Tracking number data, unique for each ship gateway. Unique Index.</para>
        /// </summary>
        public string TrackingNumberData { get; set; }

        /// <summary>
        /// ac_ShipGateway may be null, because ShipGatewayId is nullable.
        /// </summary>
        public virtual ac_OrderShipment ac_OrderShipment { get; set; }
        public virtual ac_ShipGateway ac_ShipGateway { get; set; }

    }
}
