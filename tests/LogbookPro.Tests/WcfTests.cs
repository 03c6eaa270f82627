using System;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using GaldaBex.Models;
using GaldaBex.Schemas;
using GaldaBex.Services;
using LogbookPro.ReplacementServer;
using LogbookPro.ReplacementServer.Soap;
using Microsoft.AspNetCore.Builder;
using Xunit;
using SubscriptionPlan = GaldaBex.Utilities.SubscriptionPlan;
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
    public class WcfAppServiceTests
    {
        readonly ServerFixture f;
        public WcfAppServiceTests(ServerFixture f) { this.f = f; }

        [Fact]
        public async Task GetUpdatedAirports_ReturnsTheAirportsNewerThanTheVersion()
        {
            using var svc = f.Services.GetAppService(30);
            var all = await svc.GetUpdatedAirportsAsyncT(0);
            var ric = all.Single(a => a.icao == "KRIC");
            Assert.Equal(("RIC", "37.5052", "America/New_York", 1), (ric.iata, ric.lat, ric.OlsonTimezone, ric.DST));
            Assert.NotNull(ric.AirportId);
            Assert.Equal(8, all.Length);

            var newer = await svc.GetUpdatedAirportsAsyncT(1);
            Assert.Equal("KJRB", Assert.Single(newer).icao);
        }

        [Theory]
        [InlineData(37.60, -77.40, "KRIC")]   // 13 km from RIC, 150 km from IAD
        [InlineData(40.70, -74.00, "KJRB")]   // Manhattan: the heliport (1 km), not JFK (20 km)
        public async Task GetNearestAirport_GivesTheClosestAirportAsDataSet(double lat, double lon, string icao)
        {
            using var svc = f.Services.GetAppService(30);
            var ds = ServerFixture.Read(await svc.GetNearestAirportAsyncT(lat, lon));
            var row = Assert.Single(ds.Tables["airport"].Rows.Cast<DataRow>());
            Assert.Equal(icao, row["icao"]);
        }

        [Fact]
        public async Task GetWeather_GivesMetarAndTafOfEachStationAsked()
        {
            using var svc = f.Services.GetAppService(30);
            var text = Encoding.UTF8.GetString(await svc.GetWeatherAsyncT(new[] { "kric", "ZZZZ" }));
            Assert.Equal("KRIC 141354Z 18005KT 10SM CLR 12/03 A3012\nTAF KRIC 141130Z 1412/1512 18006KT P6SM SKC\n\nZZZZ: no weather report\n\n", text);
        }

        [Fact]
        public async Task CheckForUpdate_OffersOnlyANewerVersionOfTheSameApp()
        {
            File.WriteAllText(Path.Combine(f.Folder, "updates.csv"), "appId,version,title,url\n601,8.1,LP 8.1,http://localhost/a\n601,8.0.5,LP 8.0.5,http://localhost/b\n602,9.0,Other,http://localhost/c\n");
            using var svc = f.Services.GetAppService(30);
            Assert.Equal("LP 8.1", (await svc.CheckForUpdateAsyncT(601, "8.0.9")).UpdateTitle);
            Assert.Null(await svc.CheckForUpdateAsyncT(601, "8.1"));
            Assert.Null(await svc.CheckForUpdateAsyncT(603, "1.0"));
        }

        [Fact]
        public async Task GetSubscriptions_AnswersUnpaidUntilTheTestPays()
        {
            using var svc = f.Services.GetAppService(30);
            var subs = await svc.GetSubscriptionsAsyncT(4101, "pilot", "device", false, 601, 1, null);
            Assert.Equal(new[] { SubscriptionPlan.ScheduleImporter, SubscriptionPlan.CloudSync }, subs.Select(s => s.Plan));
            Assert.All(subs, s => Assert.Equal(DateTime.MinValue, s.ExpirationUtc));

            var until = new DateTime(2030, 1, 31, 0, 0, 0, DateTimeKind.Utc);
            SoapBilling.SetPaid(4101, Plan.CloudSync, until);
            subs = await svc.GetSubscriptionsAsyncT(4101, "pilot", "device", false, 601, 1, null);
            Assert.Equal(until, subs.Single(s => s.Plan == SubscriptionPlan.CloudSync).ExpirationUtc.ToUniversalTime());
            Assert.Equal(DateTime.MinValue, subs.Single(s => s.Plan == SubscriptionPlan.ScheduleImporter).ExpirationUtc);
        }

        [Fact]
        public async Task GetSiteMap_ReturnsTheSiteMapFile()
        {
            using var svc = f.Services.GetAppService(30);
            Assert.Contains("<urlset>", Encoding.UTF8.GetString(await svc.GetSiteMapAsyncT(601)));
        }
    }

    [Collection("Server")]
    public class WcfScheduleServiceTests
    {
        readonly ServerFixture f;
        public WcfScheduleServiceTests(ServerFixture f) { this.f = f; }

        [Fact]
        public async Task GetAllTripsDTO_ReturnsTheTripsStoredForTheUser()
        {
            var leg = new LegDTO { LegId = 7, Dep = "KRIC", Des = "KDFW", OutTimeUtc = "1200", InTimeUtc = "1530", FlightNumber = "101" };
            var trip = new TripDTO { TripId = 3, TripNumber = "T3", StartDate = new DateTime(2026, 12, 20), Days1 = new[] { new DayDTO { DayId = 5, TripId = 3, Legs1 = new[] { leg } } } };
            LogbookPro.ReplacementServer.Soap.ScheduleService.SaveTrips(new DataStore(f.Folder), 77, new[] { trip });

            using var svc = f.Services.GetScheduleService(30);
            var got = Assert.Single(await svc.GetAllTripsDTOAsyncT(77));
            Assert.Equal(("T3", 5, "KDFW"), (got.TripNumber, got.Days1[0].DayId, got.Days1[0].Legs1[0].Des));
            Assert.Empty(await svc.GetAllTripsDTOAsyncT(78));
        }
    }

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
