using System;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using GaldaBex.Models;
using GaldaBex.Services;
using LogbookPro.ReplacementServer;
using LogbookPro.ReplacementServer.Soap;
using Microsoft.AspNetCore.Builder;
using Xunit;
using Plan = GaldaBex.Models.SubscriptionPlan;

namespace LogbookPro.Tests
{
    // stubs/Server, started once for every test that needs it, on its ports 9000 (SOAP), 9001 and 9002 (web APIs) over
    // a temp data folder. Here: the service proxies of 001 (through WCFService, set to ServiceMode.Local as the app's
    // setting would be) against its SOAP services.
    public sealed class ServerFixture : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "lbp-wcf-" + Guid.NewGuid().ToString("N"));
        public readonly WebApplication Server;
        public readonly WCFService Services = new WCFService(ServiceMode.Local);

        public ServerFixture() { Server = ReplacementServer.ReplacementServer.Start(Folder, 9000, 9001, 9002); }

        public string PathOf(string name) => Path.Combine(Folder, name);

        /// <summary>Waits up to 10 s for a condition a background write makes true.</summary>
        public static async Task<bool> Eventually(Func<bool> condition)
        {
            for (int i = 0; i < 100 && !condition(); i++) await Task.Delay(100);
            return condition();
        }

        public void Dispose()
        {
            Server.StopAsync().GetAwaiter().GetResult();
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }

        public static DataSet Read(byte[] xml)
        {
            var ds = new DataSet();
            using (var ms = new MemoryStream(xml)) ds.ReadXml(ms);
            return ds;
        }
    }

    [CollectionDefinition("Server")]
    public class ServerCollection : ICollectionFixture<ServerFixture> { }

    [Collection("Server")]
    public class WcfSyncTests
    {
        readonly ServerFixture f;
        public WcfSyncTests(ServerFixture f) { this.f = f; }

        /// <summary>An upload as the app makes it: its Assets/schema.xml, a DBInfo row and the changed flight.</summary>
        static byte[] Changes(string guid, string route)
        {
            var ds = new DataSet();
            ds.ReadXmlSchema(Path.Combine(AppDevice.App001, "Assets", "schema.xml"));
            ds.Tables["DBInfo"].Rows.Add(ds.Tables["DBInfo"].NewRow());
            var flight = ds.Tables["Flights"].NewRow();
            (flight["RowGuid"], flight["RouteFrom"]) = (guid, route);
            ds.Tables["Flights"].Rows.Add(flight);
            using var ms = new MemoryStream();
            ds.WriteXml(ms, XmlWriteMode.WriteSchema);
            return ms.ToArray();
        }

        async Task<DataSet> Sync(int account, byte[] log)
        {
            using var svc = f.Services.GetLogbookProService(30);
            return ServerFixture.Read(await svc.SynchronizeExExAsyncT(account, "pilot", log, "", 601, 70, "model", null, null, "device"));
        }

        [Fact]
        public async Task SynchronizeExEx_StoresChangesPerAccountAndReturnsThePcData()
        {
            SoapBilling.SetPaid(5101, Plan.CloudSync, DateTime.UtcNow.AddDays(30));
            SoapBilling.SetPaid(5102, Plan.CloudSync, DateTime.UtcNow.AddDays(30));
            var ds = await Sync(5101, Changes("a1", "KRIC-KDFW"));
            Assert.Equal(2, ds.Tables["PDAAircraft"].Rows.Count);
            Assert.Equal("KRIC-KDFW", ds.Tables["Flights"].Rows[0]["RouteFrom"]);
            Assert.Null(ds.Tables["DBInfo"]);

            // a changed row replaces the stored one with its RowGuid; nothing uploaded still returns the stored data
            await Sync(5101, Changes("a1", "KRIC-KIAD"));
            ds = await Sync(5101, null);
            Assert.Equal("KRIC-KIAD", Assert.Single(ds.Tables["Flights"].Rows.Cast<DataRow>())["RouteFrom"]);

            // another account has only the starting data
            Assert.Null((await Sync(5102, null)).Tables["Flights"]);
        }
    }

    public class WcfServiceSettingTests
    {
        // BinaryBinding used to leave Security.Mode at None, so a client for the https address could not
        // even make its channel ("The provided URI scheme 'https' is invalid; expected 'http'").
        [Theory]
        [InlineData(ServiceMode.Live, "https://")]
        [InlineData(ServiceMode.Local, "http://localhost:9000/")]
        public void EachClientMakesItsChannelForTheAddressOfTheMode(ServiceMode mode, string start)
        {
            var svc = new WCFService(mode);
            Check(svc.GetBinaryTransferService(), start);
            Check(svc.GetAppService(), start);
            Check(svc.GetScheduleService(), start);
            Check(svc.GetLogbookProService(), start);
            Check(svc.GetJALTANIAService(), start);
        }

        static void Check<T>(ClientBase<T> client, string start) where T : class
        {
            Assert.StartsWith(start, client.Endpoint.Address.Uri.ToString());
            Assert.NotNull(client.InnerChannel);
            client.Abort();
        }
    }
}
