using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace GaldaBex.Models.AbleCommerce
{
    /// <summary>
    /// A stored password for a user. PasswordNumber tells current, past and pending entries apart,
    /// so one user has several rows.
    /// </summary>
    public class ac_UserPassword
    {
        /// <summary>
        ///   <para>Identifies the user account. Primary Key.</para>
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        ///   <para>Indicates whether this is the current, past, or a pending password. Indexed.</para>
        /// </summary>
        public byte PasswordNumber { get; set; }

        /// <summary>
        ///   <para>The stored password usually hashed or encoded.</para>
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        ///   <para>Indicates how the password is stored (encoded, hashed).</para>
        /// </summary>
        public string PasswordFormat { get; set; }

        /// <summary>
        ///   <para>The date which this password was assigned.</para>
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        ///   <para>True if this password has been expired and must be changed after the next login attempt.</para>
        /// </summary>
        public bool ForceExpiration { get; set; }

        /// <summary>
        /// Navigation to the owning account.
        /// </summary>
        public virtual ac_User ac_User { get; set; }

    }
}
