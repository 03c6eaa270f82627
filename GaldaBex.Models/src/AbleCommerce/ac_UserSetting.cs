using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace GaldaBex.Models.AbleCommerce
{
    /// <summary>
    /// A saved profile field for a user. UserId with FieldName is unique, so each field name
    /// appears once per user.
    /// </summary>
    public class ac_UserSetting
    {
        /// <summary>
        ///   <para>The unique identifier is a surrogate key. Primary Key.</para>
        /// </summary>
        public int UserSettingId { get; set; }

        /// <summary>
        ///   <para>Identifies the user account. Unique Index.</para>
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        ///   <para>Name of the profile field intended to preserve. Unique Index.</para>
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        ///   <para>Value of the profile field.</para>
        /// </summary>
        public string FieldValue { get; set; }

        /// <summary>
        /// Navigation to the owning account.
        /// </summary>
        public virtual ac_User ac_User { get; set; }

    }
}
