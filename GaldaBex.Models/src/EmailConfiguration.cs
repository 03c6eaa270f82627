/*
 * Groups the sender name and address, SMTP server and port, and login credentials as settable
 * properties.
 */
namespace GaldaBex.Models
{
    public class EmailConfiguration
    {
        public string FromAddress { get; set; }
        public string FromName { get; set; }
        public string SmtpServer { get; set; }
        public int Port { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
