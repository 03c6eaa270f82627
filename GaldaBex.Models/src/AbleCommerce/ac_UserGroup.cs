using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace GaldaBex.Models.AbleCommerce
{
    /// <summary>
    /// Membership of a user in a group. When SubscriptionId is set, a subscription made the
    /// assignment.
    /// </summary>
    public class ac_UserGroup
    {
        /// <summary>
        ///   <para>The unique identifier for the user account. Primary Key.</para>
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        ///   <para>The unique identifier for the group. Primary Key.</para>
        /// </summary>
        public int GroupId { get; set; }

        /// <summary>
        ///   <para>Identifies the subscription which assigned the user to this group.</para>
        /// </summary>
        public int? SubscriptionId { get; set; }

        public virtual ac_Group ac_Group { get; set; }
        /// <summary>
        /// Null for memberships not created by a subscription, since SubscriptionId is nullable.
        /// </summary>
        public virtual ac_Subscription ac_Subscription { get; set; }
        public virtual ac_User ac_User { get; set; }

    }
}
