using System;

namespace GaldaBex.Models.AbleCommerce
{
    #region nc_Device

    /// <summary>
    /// Class represents a record in the nc_Device database table. 
    /// </summary>
    public class nc_Device
    {
        /// <summary>
        /// Row id. The constructor stamps CreatedUtc with the current UTC time, so set it
        /// afterwards when loading or copying a record.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        ///   <para>Identifies the user account.</para>
        /// </summary>
        public int UserId { get; set; }
        
        /// <summary>
        ///   <para>Identifies the plan.</para>
        /// </summary>
        public int PlanId { get; set; }
        
        public string UDID { get; set; }

        public string Other { get; set; }

        /// <summary>
        ///   <para>Date and Time the device was created. Defaults to UTC Date and Time.</para>
        /// </summary>
        public DateTime? CreatedUtc { get; set; }
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public nc_Device()
        {
            // Uses UTC, not local time, so values stay comparable across servers.
            this.CreatedUtc = DateTime.UtcNow;
        }
    }
    #endregion

}
