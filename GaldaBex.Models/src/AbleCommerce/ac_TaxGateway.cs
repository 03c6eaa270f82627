using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace GaldaBex.Models.AbleCommerce
{
    /// <summary>
    /// One tax gateway per name within a store. ClassId picks the gateway implementation, and
    /// ConfigData holds its settings as a single string.
    /// </summary>
    public class ac_TaxGateway
    {
        /// <summary>
        ///   <para>The unique identifier for the tax gateway. Primary Key.</para>
        /// </summary>
        public int TaxGatewayId { get; set; }

        /// <summary>
        ///   <para>Identifies the store. Unique Index.</para>
        /// </summary>
        public int StoreId { get; set; }

        /// <summary>
        ///   <para>The tax gateway name. Unique Index.</para>
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        ///   <para>Gateway Class Id used to instantiate the appropriate tax gateway.</para>
        /// </summary>
        public string ClassId { get; set; }

        /// <summary>
        ///   <para>The configuration settings which provides dynamic properties for the tax gateway</para>
        /// </summary>
        public string ConfigData { get; set; }

        /// <summary>
        ///   <para>Indicates whether or not to encrypt the configuration data. </para>
        /// </summary>
        public bool ReCrypt { get; set; }

        /// <summary>
        /// Navigation to the owning store, matching StoreId.
        /// </summary>
        public virtual ac_Store ac_Store { get; set; }

    }
}
