using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace GaldaBex.Models.AbleCommerce
{
    /// <summary>
    /// One user's settings for one personalization path. The path and user ids together form the
    /// key, so there is at most one row per pair.
    /// </summary>
    public class ac_UserPersonalization
    {
        /// <summary>
        ///   <para>Identifies the path customized by this user. Primary Key.</para>
        /// </summary>
        public int PersonalizationPathId { get; set; }

        /// <summary>
        ///   <para>Identifies the user. Primary Key.</para>
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        ///   <para>Contains serialized object of the page settings for this path and user.</para>
        /// </summary>
        public byte[] PageSettings { get; set; }

        /// <summary>
        ///   <para>The theme to use for this user on this path.</para>
        /// </summary>
        public string Theme { get; set; }

        /// <summary>
        ///   <para>An overridden master page to use only for this user on this path.</para>
        /// </summary>
        public string MasterPageFile { get; set; }

        /// <summary>
        ///   <para>The date these settings were specifically changed by the user.</para>
        /// </summary>
        public DateTime LastUpdatedDate { get; set; }

        public virtual ac_PersonalizationPath ac_PersonalizationPath { get; set; }
        public virtual ac_User ac_User { get; set; }

    }
}
