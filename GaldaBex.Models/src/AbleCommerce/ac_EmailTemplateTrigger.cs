/*
 * Links one email template to one store event id.
 */
namespace GaldaBex.Models.AbleCommerce
{
    public class ac_EmailTemplateTrigger
    {
        public int EmailTemplateId { get; set; }
        public int StoreEventId { get; set; }
        public virtual ac_EmailTemplate ac_EmailTemplate { get; set; }
    }
}
