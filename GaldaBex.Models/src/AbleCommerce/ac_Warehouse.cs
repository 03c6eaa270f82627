using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace GaldaBex.Models.AbleCommerce
{
    /// <summary>
    /// A shipping origin, unique by name within a store. Email may hold several addresses separated
    /// by commas, so split it before sending to each one.
    /// </summary>
    public class ac_Warehouse
    {
        /// <summary>
        ///   <para>Identifies the warehouse. Primary Key.</para>
        /// </summary>
        public int WarehouseId { get; set; }

        /// <summary>
        ///   <para>Indentifies the store. Unique Index.</para>
        /// </summary>
        public int StoreId { get; set; }

        /// <summary>
        ///   <para>Warehouse name. Unique Index.</para>
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        ///   <para>Warehouse address.</para>
        /// </summary>
        public string Address1 { get; set; }

        /// <summary>
        ///   <para>More warehouse address.</para>
        /// </summary>
        public string Address2 { get; set; }

        /// <summary>
        ///   <para>Warehouse city name for display and notification purposes.</para>
        /// </summary>
        public string City { get; set; }

        /// <summary>
        ///   <para>Warehouse state / province name for display and notification purposes.</para>
        /// </summary>
        public string Province { get; set; }

        /// <summary>
        ///   <para>Warehouse postal code for display and notification purposes.</para>
        /// </summary>
        public string PostalCode { get; set; }

        /// <summary>
        ///   <para>The country code for this warehouse.</para>
        /// </summary>
        public string CountryCode { get; set; }

        /// <summary>
        ///   <para>Warehouse phone number for display and notification purposes.</para>
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        ///   <para>Warehouse fax number for display and notification purposes.</para>
        /// </summary>
        public string Fax { get; set; }

        /// <summary>
        ///   <para>E-mail address(es) associated with the warehouse. Multiple addresses may be separated by commas.</para>
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Shipments, products and ship-method links that use this warehouse. Each starts empty in
        /// the constructor.
        /// </summary>
        public virtual ICollection<ac_BasketShipment> ac_BasketShipments { get; set; }
        public virtual ICollection<ac_OrderShipment> ac_OrderShipments { get; set; }
        public virtual ICollection<ac_Product> ac_Products { get; set; }
        /// <summary>
        /// The type and property names are spelled this way. Any mapping that refers to them has to
        /// use the same spelling.
        /// </summary>
        public virtual ICollection<ac_ShipMethodWarehous> ac_ShipMethodWarehous { get; set; }
        /// <summary>
        /// Navigation to the country for CountryCode.
        /// </summary>
        public virtual ac_Country ac_Country { get; set; }
        public virtual ac_Store ac_Store { get; set; }

        /// <summary>
        /// Collections start empty so a new warehouse can be enumerated without null checks.
        /// </summary>
        public ac_Warehouse()
        {
            this.ac_BasketShipments = new List<ac_BasketShipment>();
            this.ac_OrderShipments = new List<ac_OrderShipment>();
            this.ac_Products = new List<ac_Product>();
            this.ac_ShipMethodWarehous = new List<ac_ShipMethodWarehous>();
        }
    }
}
