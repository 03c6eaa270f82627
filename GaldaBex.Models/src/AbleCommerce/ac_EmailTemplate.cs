/*
 * Defines a store email: to, from, reply-to, CC and BCC address strings, a subject, the name of a
 * content file and whether that content is HTML. Its triggers and order status links are kept in
 * two collections, which the constructor sets to empty lists.
 */
using System.Collections.Generic;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_EmailTemplate
    {
        public int EmailTemplateId { get; set; }
        public int StoreId { get; set; }
        public string Name { get; set; }
        public string ToAddress { get; set; }
        public string FromAddress { get; set; }
        public string ReplyToAddress { get; set; }
        public string CCList { get; set; }
        public string BCCList { get; set; }
        public string Subject { get; set; }
        public string ContentFileName { get; set; }
        public bool IsHTML { get; set; }
        public virtual ICollection<ac_EmailTemplateTrigger> ac_EmailTemplateTriggers { get; set; }
        public virtual ICollection<ac_OrderStatusEmail> ac_OrderStatusEmails { get; set; }
        public virtual ac_Store ac_Store { get; set; }
        public ac_EmailTemplate()
        {
            this.ac_EmailTemplateTriggers = new List<ac_EmailTemplateTrigger>();
            this.ac_OrderStatusEmails = new List<ac_OrderStatusEmail>();
        }
    }
}
