/*
 * Describes one outgoing mail: recipients, copy and blind-copy lists, subject, plain and HTML
 * bodies, an optional sender override and attachments. Six constructors take from none to five
 * arguments, and each fills a longer prefix of To, Subject, TextContent, HtmlTextContent and
 * Attachments. Cc, Bcc and FromOverride are set only through their properties.
 */
using System.Collections.Generic;

namespace GaldaBex.Models
{
    public class EmailMessage
    {
        /// <summary>
        /// Leaves every property null, so fill them in through the setters.
        /// </summary>
        public EmailMessage()
        {
                
        }

        public EmailMessage(List<string> to)
        {
            // Stores the caller's list itself, not a copy, so later changes to that list change
            // these recipients too.
            To = to;
        }

        public EmailMessage(List<string> to, string subject)
        {
            To = to;
            Subject = subject;
        }

        public EmailMessage(List<string> to, string subject, string textContent)
        {
            To = to;
            Subject = subject;
            TextContent = textContent;
        }

        public EmailMessage(List<string> to, string subject, string textContent, string htmlContent)
        {
            To = to;
            Subject = subject;
            TextContent = textContent;
            HtmlTextContent = htmlContent;
        }

        public EmailMessage(List<string> to, string subject, string textContent, string htmlContent, List<AttachmentModel> attachments)
        {
            To = to;
            Subject = subject;
            TextContent = textContent;
            HtmlTextContent = htmlContent;
            Attachments = attachments;
        }

        public List<string> To { get; set; }
        public List<string> Cc { get; set; }
        public List<string> Bcc { get; set; }
        public string Subject { get; set; }
        public string TextContent { get; set; }
        public string HtmlTextContent { get; set; }
        public string FromOverride { get; set; }
        public List<AttachmentModel> Attachments { get; set; }
    }
}
