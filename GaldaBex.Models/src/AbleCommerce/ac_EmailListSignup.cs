/*
 * Records one email address signed up to one list, with the signup date and its own id.
 */
using System;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_EmailListSignup
    {
        public int EmailListSignupId { get; set; }
        public int EmailListId { get; set; }
        public string Email { get; set; }
        public DateTime SignupDate { get; set; }
        public virtual ac_EmailList ac_EmailList { get; set; }
    }
}
