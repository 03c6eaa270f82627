// Replacement server: stands in, on 127.0.0.1, for the outside services the project calls and can't reach here:
// the REST web APIs of 009 (GaldaBex API, port 9001) and 003 (LogbookPro API, port 9002), the SOAP services
// (app.svc, schedule.svc, logbookpro.svc), SMTP mail and the time-zone lookup. It works on stored data kept in
// a data folder (first argument, default ./server-data). Billing answers unpaid unless a test's own call sets it.
using System;
using System.IO;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Hosting;

namespace LogbookPro.ReplacementServer
{
    public static class ReplacementServer
    {
        /// <summary>
        /// Starts the server on the given ports and returns it running; dispose or StopAsync to stop it.
        /// </summary>
        public static WebApplication Start(string dataFolder, params int[] ports)
        {
            Directory.CreateDirectory(dataFolder);
            var builder = WebApplication.CreateBuilder();
            builder.Logging.ClearProviders();
            var urls = new System.Collections.Generic.List<string>();
            foreach (var port in ports.Length > 0 ? ports : DefaultPorts) urls.Add("http://127.0.0.1:" + port);
            builder.WebHost.UseUrls(urls.ToArray());
            builder.Services.AddSingleton(new DataStore(dataFolder));
            // REST web APIs (009 and 003)
            RestApis.Configure(builder);
            // SOAP services
            Soap.SoapServices.AddServices(builder.Services);
            var app = builder.Build();
            // REST web APIs (009 and 003)
            RestApis.Map(app);
            SmtpRelay.Start(app, ports.Length > 0 ? ports : DefaultPorts);
            // SOAP services
            Soap.SoapServices.Map(app);
            app.StartAsync().GetAwaiter().GetResult();
            return app;
        }

        public static readonly int[] DefaultPorts = { 9000, 9001, 9002 };

        public static async Task Main(string[] args)
        {
            var app = Start(args.Length > 0 ? args[0] : "server-data");
            Console.WriteLine("Replacement server listening: " + string.Join(", ", app.Urls));
            await app.WaitForShutdownAsync();
        }
    }
}
