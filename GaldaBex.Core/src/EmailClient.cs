using System;
using System.Net;
using System.Net.Mail;
using System.Security.Cryptography.X509Certificates;
using GaldaBex.Models;

namespace GaldaBex.Core
{
    /// <summary>
    /// The client owns the message it is given: Dispose also disposes that message.
    /// </summary>
    public class EmailClient : IDisposable
    {
        /// <summary>
        /// "host:port" of an SMTP relay on this machine that takes every message, without TLS or
        /// login, in place of the mail hosts below; empty sends through those hosts. Read from the
        /// GALDABEX_SMTP_RELAY environment variable, else the replacement server's relay.
        /// </summary>
        public static string LocalRelay = Environment.GetEnvironmentVariable("GALDABEX_SMTP_RELAY") ?? "localhost:2525";

        bool disposed;
        MailServer mailServer;
        MailMessage mailMessage;

        EmailClient()
        {

        }

        public EmailClient(MailServer server)
        {
            mailServer = server;
        }

        public EmailClient(MailServer server, MailMessage message)
        {
            mailServer = server;
            mailMessage = message;
        }

        public void SendMessage()
        {
            if (mailMessage == null)
            {
                throw new ArgumentNullException("mailMessage cannot be null");
            }

            if (mailMessage.From == null || string.IsNullOrWhiteSpace(mailMessage.From.Address))
            {
                // A missing or blank sender gets the default address, which passes the domain
                // check below and keeps the chosen relay.
                mailMessage.From = new MailAddress("notify@primary-mail.example");
            }

            // The suffix test is case-sensitive, and any sender outside the primary domain
            // overwrites mailServer, so later calls on this instance also use the secondary relay.
            if (!mailMessage.From.Address.EndsWith("primary-mail.example"))
            {
                mailServer = MailServer.Relay;
            }

            using (SmtpClient smtpClient = new SmtpClient())
            {
                smtpClient.Port = 587;
                // SmtpClient on port 587 with EnableSsl upgrades the connection through STARTTLS.
                smtpClient.EnableSsl = true;

                switch (mailServer)
                {
                    case MailServer.Relay:
                        smtpClient.Host = "mail.secondary-mail.example";
                        smtpClient.Credentials = new NetworkCredential("relay@secondary-mail.example", "<SECONDARY_SMTP_PASSWORD>");
                        break;
                    // Any MailServer value other than Relay goes through the primary
                    // relay.
                    default:
                        smtpClient.Host = "mail.primary-mail.example";
                        smtpClient.Credentials = new NetworkCredential("server@primary-mail.example", "<PRIMARY_SMTP_PASSWORD>");
                        break;
                }

                if (!string.IsNullOrEmpty(LocalRelay))
                {
                    smtpClient.Host = LocalRelay.Split(':')[0];
                    smtpClient.Port = int.Parse(LocalRelay.Split(':')[1]);
                    smtpClient.EnableSsl = false;
                }

                smtpClient.Send(mailMessage);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Tell the garbage collector to not call the finalize method, because we have
            // already disposed of the unmanaged resources
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    // Free other state (managed objects).
                    mailMessage?.Dispose();
                }

                disposed = true;
            }
        }
    }
}
