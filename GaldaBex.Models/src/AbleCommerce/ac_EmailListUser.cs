/*
 * Records an email address on one list with its signup date and IP, an optional last send date and
 * a short failure count.
 */
using System;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_EmailListUser
    {
        public int EmailListId { get; set; }
        public string Email { get; set; }
        public System.DateTime SignupDate { get; set; }
        public string SignupIP { get; set; }
        public Nullable<System.DateTime> LastSendDate { get; set; }
        public short FailureCount { get; set; }
        public virtual ac_EmailList ac_EmailList { get; set; }
    }
}
