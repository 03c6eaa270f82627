/*
 * Holds one shipment of an order: ship-to contact fields, a residence flag, ship method id and
 * name, a message and a ship date, plus links to its order, warehouse and ship method. Its items
 * and tracking numbers start as empty lists.
 */
using System;
using System.Collections.Generic;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_OrderShipment
    {
        public int OrderShipmentId { get; set; }
        public int OrderId { get; set; }
        /// <summary>
        /// WarehouseId and ShipMethodId are nullable, and ShipMethodName is a separate stored
        /// string, not read from the ac_ShipMethod reference.
        /// </summary>
        public int? WarehouseId { get; set; }
        public string ShipToFirstName { get; set; }
        public string ShipToLastName { get; set; }
        public string ShipToCompany { get; set; }
        public string ShipToAddress1 { get; set; }
        public string ShipToAddress2 { get; set; }
        public string ShipToCity { get; set; }
        public string ShipToProvince { get; set; }
        public string ShipToPostalCode { get; set; }
        public string ShipToCountryCode { get; set; }
        public string ShipToPhone { get; set; }
        public string ShipToFax { get; set; }
        public string ShipToEmail { get; set; }
        /// <summary>
        /// ShipToResidence is a nullable bool, so it has three states: true, false and unset.
        /// </summary>
        public bool? ShipToResidence { get; set; }
        public int? ShipMethodId { get; set; }
        public string ShipMethodName { get; set; }
        public string ShipMessage { get; set; }
        /// <summary>
        /// ShipDate stays null until a date is set.
        /// </summary>
        public DateTime? ShipDate { get; set; }
    
        public virtual ICollection<ac_OrderItem> ac_OrderItems { get; set; }
        public virtual ICollection<ac_TrackingNumber> ac_TrackingNumbers { get; set; }
        public virtual ac_Order ac_Order { get; set; }
        public virtual ac_ShipMethod ac_ShipMethod { get; set; }
        public virtual ac_Warehouse ac_Warehouse { get; set; }

        public ac_OrderShipment()
        {
            this.ac_OrderItems = new List<ac_OrderItem>();
            this.ac_TrackingNumbers = new List<ac_TrackingNumber>();
        }
    }
}
