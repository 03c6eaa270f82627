using System;
using System.Linq;

namespace GaldaBex.Models.AbleCommerce
{
    #region nc_DeviceSubscription

    /// <summary>
    /// Class represents a record in the nc_DeviceSubscription database table. 
    /// </summary>
    public class nc_DeviceSubscription
    {
        /// <summary>
        ///   <para>Database generated primary key column.</para>
        /// </summary>
        public int ID { get; set; }
        
        /// <summary>
        ///   <para>Identifies the user.</para>
        /// </summary>
        public int? AccountID { get; set; }
        
        /// <summary>
        ///   <para>The username of the account to ID. At the time the device subscription is recorded, we may have a user account or we may not.</para>
        /// </summary>
        public string Username { get; set; }

        public int AppID { get; set; }
        
        /// <summary>
        ///   <para>The identifier for the device as stored on Apple's UDID system.</para>
        /// </summary>
        public string DeviceID { get; set; }
        
        /// <summary>
        ///   <para>The date and time the record was created.</para>
        /// </summary>
        public DateTime? CreatedUtc { get; set; }
        
        /// <summary>
        ///   <para>The date and time the subscription will expire.</para>
        /// </summary>
        public DateTime? ExpiresUtc { get; set; }
        
        /// <summary>
        ///   <para>True if actually paid for subscription.</para>
        /// </summary>
        public bool? IsPaid { get; set; }
        
        /// <summary>
        ///   <para>Device-Friendly name for use on Help Desk.</para>
        /// </summary>
        public string DeviceFriendlyName { get; set; }
        
        /// <summary>
        ///   <para>True if Locked out intentionally.</para>
        /// </summary>
        public bool? IsLockedOut { get; set; }
        
        /// <summary>
        ///   <para>Notes from either Application or AppleCare.</para>
        /// </summary>
        public string Notes { get; set; }
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public nc_DeviceSubscription()
        {
            this.CreatedUtc = DateTime.UtcNow;
            this.IsPaid = false;
            this.IsLockedOut = false;
        }
    }
    #endregion

}
