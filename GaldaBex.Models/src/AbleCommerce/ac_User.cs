using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace GaldaBex.Models.AbleCommerce
{
    /// <summary>
    /// A store user account, anonymous guest accounts included. Login name and email are kept
    /// alongside lowered copies for lookups that ignore case.
    /// </summary>
    public class ac_User
    {
        /// <summary>
        ///   <para>Identifies the user account. Primary Key.</para>
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        ///   <para>Identifies the store. Unique Index.</para>
        /// </summary>
        public int StoreId { get; set; }

        /// <summary>
        ///   <para>Unique identifier used when authenticating the user. Unique Index.</para>
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Lowered copy of UserName. Keep it in step whenever UserName changes, or lookups on it
        /// will miss.
        /// </summary>
        public string LoweredUserName { get; set; }

        /// <summary>
        ///   <para>The email address associated with this account. This is used when approved.</para>
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Lowered copy of Email. Update it together with Email.
        /// </summary>
        public string LoweredEmail { get; set; }

        /// <summary>
        ///   <para>Identifies the affiliate which sent the referral to this store.</para>
        /// </summary>
        public int? AffiliateId { get; set; }

        /// <summary>
        ///   <para>The date on which this user was referred by the affiliate.</para>
        /// </summary>
        public DateTime? AffiliateReferralDate { get; set; }

        /// <summary>
        ///   <para>Identifies the address that will automatically be used during new orders.</para>
        /// </summary>
        public int? PrimaryAddressId { get; set; }

        /// <summary>
        ///   <para>Identifies the wishlist that will automatically be displayed.</para>
        /// </summary>
        public int? PrimaryWishlistId { get; set; }

        /// <summary>
        ///   <para>The PayPal account associated with this user account.</para>
        /// </summary>
        public string PayPalId { get; set; }

        /// <summary>
        ///   <para>The password question which must be answered to retrieve or reset the password.</para>
        /// </summary>
        public string PasswordQuestion { get; set; }

        /// <summary>
        ///   <para>Stored answer to the password question.</para>
        /// </summary>
        public string PasswordAnswer { get; set; }

        /// <summary>
        ///   <para>Indicates whether the account has been approved.</para>
        /// </summary>
        public bool IsApproved { get; set; }

        /// <summary>
        ///   <para>Indicates whether this account is considered guest checkout.</para>
        /// </summary>
        public bool IsAnonymous { get; set; }

        /// <summary>
        ///   <para>Indicates whether the account is locked out.</para>
        /// </summary>
        public bool IsLockedOut { get; set; }

        /// <summary>
        ///   <para>The date the account was created.</para>
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        ///   <para>The date of last authenticated activity for this user.</para>
        /// </summary>
        public DateTime? LastActivityDate { get; set; }

        /// <summary>
        ///   <para>The date of the last login for this user.</para>
        /// </summary>
        public DateTime? LastLoginDate { get; set; }

        /// <summary>
        ///   <para>The date of the last time the user password was changed.</para>
        /// </summary>
        public DateTime? LastPasswordChangedDate { get; set; }

        /// <summary>
        ///   <para>The date the account was last locked.</para>
        /// </summary>
        public DateTime? LastLockoutDate { get; set; }

        /// <summary>
        ///   <para>The number of failed password attempts this account has had since the last login.</para>
        /// </summary>
        public int FailedPasswordAttemptCount { get; set; }

        /// <summary>
        ///   <para>The start of the “window” during which login or network attempts are counted when determining if an account should be locked out after a preset number of attempts.</para>
        /// </summary>
        public DateTime? FailedPasswordAttemptWindowStart { get; set; }

        /// <summary>
        ///   <para>The number of failed password question attempts since the last login.</para>
        /// </summary>
        public int FailedPasswordAnswerAttemptCount { get; set; }

        /// <summary>
        ///   <para>The start of the “window” when counting password question attempts when determining if an account should be locked out after a preset number of attempts.</para>
        /// </summary>
        public DateTime? FailedPasswordAnswerAttemptWindowStart { get; set; }

        /// <summary>
        ///   <para>A storage location for store a text note about this account.</para>
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Single profile navigation. Unlike the collections, the constructor does not set it, so
        /// it may be null.
        /// </summary>
        public virtual ac_Profile ac_Profile { get; set; }
        public virtual ICollection<ac_Address> ac_Addresses { get; set; }
        public virtual ICollection<ac_AuditEvent> ac_AuditEvents { get; set; }
        public virtual ICollection<ac_Basket> ac_Baskets { get; set; }
        public virtual ICollection<ac_Order> ac_Orders { get; set; }
        public virtual ICollection<ac_OrderNote> ac_OrderNotes { get; set; }
        public virtual ICollection<ac_PageView> ac_PageViews { get; set; }
        public virtual ICollection<ac_Subscription> ac_Subscriptions { get; set; }
        public virtual ICollection<ac_UserGroup> ac_UserGroups { get; set; }
        public virtual ICollection<ac_UserPassword> ac_UserPasswords { get; set; }
        public virtual ICollection<ac_UserPersonalization> ac_UserPersonalizations { get; set; }
        public virtual ICollection<ac_UserSetting> ac_UserSettings { get; set; }
        public virtual ICollection<ac_Wishlist> ac_Wishlists { get; set; }
        /// <summary>
        /// Null when AffiliateId is null.
        /// </summary>
        public virtual ac_Affiliate ac_Affiliate { get; set; }
        public virtual ac_Store ac_Store { get; set; }

        /// <summary>
        /// Every collection starts as an empty list. ac_Profile, ac_Affiliate and ac_Store are left
        /// null until they are set or loaded.
        /// </summary>
        public ac_User()
        {
            this.ac_Addresses = new List<ac_Address>();
            this.ac_AuditEvents = new List<ac_AuditEvent>();
            this.ac_Baskets = new List<ac_Basket>();
            this.ac_OrderNotes = new List<ac_OrderNote>();
            this.ac_Orders = new List<ac_Order>();
            this.ac_PageViews = new List<ac_PageView>();
            this.ac_Subscriptions = new List<ac_Subscription>();
            this.ac_UserGroups = new List<ac_UserGroup>();
            this.ac_UserPasswords = new List<ac_UserPassword>();
            this.ac_UserPersonalizations = new List<ac_UserPersonalization>();
            this.ac_UserSettings = new List<ac_UserSetting>();
            this.ac_Wishlists = new List<ac_Wishlist>();
        }
    }
}
