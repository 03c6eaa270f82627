/*
 * Describes a store mailing list with a name, description, public flag, signup rule number,
 * optional signup template id and optional last send date. It holds signup rows and user rows in
 * two collections, which the constructor starts as empty lists.
 */
using System;
using System.Collections.Generic;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_EmailList
    {
        public int EmailListId { get; set; }
        public int StoreId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsPublic { get; set; }
        public short SignupRuleId { get; set; }
        public Nullable<int> SignupEmailTemplateId { get; set; }
        public Nullable<System.DateTime> LastSendDate { get; set; }
        public virtual ICollection<ac_EmailListSignup> ac_EmailListSignups { get; set; }
        public virtual ICollection<ac_EmailListUser> ac_EmailListUsers { get; set; }
        public virtual ac_Store ac_Store { get; set; }

        public ac_EmailList()
        {
            this.ac_EmailListSignups = new List<ac_EmailListSignup>();
            this.ac_EmailListUsers = new List<ac_EmailListUser>();
        }
    }
}
