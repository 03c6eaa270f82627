// Replacement for the SMTP relays GaldaBex.Core.EmailClient sends through (its LocalRelay setting points here):
// an SMTP server (SmtpServer package) on 127.0.0.1, port SmtpRelay.Port, without TLS or login, writing each
// message it takes as an .eml file into the same outbox folder as the mail web API.
using System.Buffers;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using SmtpServer;
using SmtpServer.Protocol;
using SmtpServer.Storage;

namespace LogbookPro.ReplacementServer
{
    public static class SmtpRelay
    {
        public static int Port = 2525;

        /// <summary>
        /// Listens until the web application stops; only a server that serves the mail web API's port (9001) runs
        /// the relay, so servers started for other services alone don't compete for its port.
        /// </summary>
        public static void Start(WebApplication app, int[] ports)
        {
            if (System.Array.IndexOf(ports, 9001) < 0) return;
            var outbox = RestApis.Outbox(app.Services.GetRequiredService<DataStore>());
            var options = new SmtpServerOptionsBuilder()
                .ServerName("localhost")
                .Endpoint(e => e.Endpoint(new IPEndPoint(IPAddress.Loopback, Port)))
                .Build();
            var services = new SmtpServer.ComponentModel.ServiceProvider();
            services.Add(new OutboxStore(outbox));
            _ = new SmtpServer.SmtpServer(options, services).StartAsync(app.Lifetime.ApplicationStopping);
        }

        class OutboxStore : MessageStore
        {
            readonly string folder;

            public OutboxStore(string folder) { this.folder = folder; }

            public override async Task<SmtpResponse> SaveAsync(ISessionContext context, IMessageTransaction transaction, ReadOnlySequence<byte> buffer, CancellationToken cancellationToken)
            {
                var path = Path.Combine(folder, System.DateTime.UtcNow.ToString("yyyyMMddHHmmssfff") + "-" + System.Guid.NewGuid().ToString("N") + ".eml");
                await File.WriteAllBytesAsync(path, buffer.ToArray(), cancellationToken);
                return SmtpResponse.Ok;
            }
        }
    }
}
