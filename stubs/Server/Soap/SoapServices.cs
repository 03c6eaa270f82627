// Replacement server, SOAP part: the app.svc, schedule.svc and logbookpro.svc services on port 9000 (the
// address WCFService gives for ServiceMode.Local). They answer from data files: the server's data folder
// first, else the small files shipped in stubs/Server/data (airports.csv, weather.txt, updates.csv,
// sitemap.xml, pcdata.xml). Billing answers unpaid unless a test's own call to SoapBilling.SetPaid sets it.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using AppServices.DataContracts;
using GaldaBex.Core;
using GaldaBex.Schemas;
using GaldaBex.Utilities;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using SoapCore;
using Plan = GaldaBex.Models.SubscriptionPlan;

namespace LogbookPro.ReplacementServer.Soap
{
    public static class SoapServices
    {
        public const string AppsNamespace = "http://webservices.nc-software.com/apps/2013/01/";

        public static void AddServices(IServiceCollection services)
        {
            services.AddSoapCore();
            services.AddSingleton<AppService>();
            services.AddSingleton<ScheduleService>();
            services.AddSingleton<LogbookProService>();
        }

        public static void Map(WebApplication app)
        {
            var builder = (IApplicationBuilder)app;
            builder.UseSoapEndpoint<AppService>("/app.svc", new SoapEncoderOptions(), SoapSerializer.DataContractSerializer);
            builder.UseSoapEndpoint<ScheduleService>("/schedule.svc", new SoapEncoderOptions(), SoapSerializer.DataContractSerializer);
            builder.UseSoapEndpoint<LogbookProService>("/logbookpro.svc", new SoapEncoderOptions(), SoapSerializer.DataContractSerializer);
        }

        /// <summary>The data file: the one in the data folder if there is one, else the shipped one (or null).</summary>
        internal static string DataFile(DataStore store, string name)
        {
            var path = store.PathOf(name);
            if (File.Exists(path)) return path;
            path = Path.Combine(AppContext.BaseDirectory, "data", name);
            return File.Exists(path) ? path : null;
        }

        internal static byte[] ToBytes(DataSet ds, XmlWriteMode mode)
        {
            using var ms = new MemoryStream();
            ds.WriteXml(ms, mode);
            return ms.ToArray();
        }
    }

    /// <summary>
    /// Billing state of the whole server (SOAP and REST): every plan of every account is unpaid until a test's
    /// own call to SetPaid sets it.
    /// </summary>
    public static class SoapBilling
    {
        static readonly ConcurrentDictionary<(int, int), DateTime> paid = new();

        public static void SetPaid(int accountId, Plan plan, DateTime expirationUtc) => paid[(accountId, (int)plan)] = expirationUtc;

        /// <summary>DateTime.MinValue when unpaid.</summary>
        public static DateTime ExpirationUtc(int accountId, Plan plan) => paid.TryGetValue((accountId, (int)plan), out var d) ? d : DateTime.MinValue;

        // The proxies' copy of the plan enum (same numbers).
        public static void SetPaid(int accountId, SubscriptionPlan plan, DateTime expirationUtc) => SetPaid(accountId, (Plan)plan, expirationUtc);

        /// <summary>The plans the app checks.</summary>
        internal static readonly Plan[] AppPlans = { Plan.ScheduleImporter, Plan.CloudSync };
    }

    public class AppService : IAppService
    {
        readonly DataStore store;

        public AppService(DataStore store) { this.store = store; }

        List<AirportDTO> Airports()
        {
            var list = new List<AirportDTO>();
            var file = SoapServices.DataFile(store, "airports.csv");
            if (file == null) return list;
            var lines = File.ReadAllLines(file);
            var head = lines[0].Split(',');
            foreach (var line in lines.Skip(1).Where(l => l.Trim().Length > 0))
            {
                var c = line.Split(',');
                string F(string name) { var v = c[Array.IndexOf(head, name)]; return v.Length == 0 ? null : v; }
                var code = F("icao") ?? F("iata") ?? F("faa");
                list.Add(new AirportDTO {
                    AirportId = new Guid(MD5.HashData(Encoding.UTF8.GetBytes(code))),
                    icao = F("icao"), iata = F("iata"), faa = F("faa"), name = F("name"),
                    locality = F("locality"), region = F("region"), country = F("country"),
                    lat = F("lat"), lon = F("lon"), timeZone = F("timeZone"), OlsonTimezone = F("OlsonTimezone"),
                    DST = int.Parse(F("DST") ?? "0"), type = F("type"),
                    VersionUpdated = int.Parse(F("VersionUpdated") ?? "0")
                });
            }
            return list;
        }

        /// <summary>The airports changed after the given version (0: all).</summary>
        public AirportDTO[] GetUpdatedAirports(int currentVersion) => Airports().Where(a => a.VersionUpdated > currentVersion).ToArray();

        /// <summary>DataSet XML with one row in table "airport": the airport nearest the point (none if there are no airports).</summary>
        public byte[] GetNearestAirport(double lat, double lon)
        {
            var ds = new DataSet("NewDataSet");
            var nearest = Airports().Select(a => (a, km: GeoUtils.GetGreatCircleDistance(lon, lat, double.Parse(a.lon, CultureInfo.InvariantCulture), double.Parse(a.lat, CultureInfo.InvariantCulture))))
                .OrderBy(x => x.km).FirstOrDefault();
            if (nearest.a != null)
            {
                var dt = ds.Tables.Add("airport");
                foreach (var col in new[] { "icao", "iata", "faa", "name", "distance" }) dt.Columns.Add(col);
                var a = nearest.a;
                dt.Rows.Add(a.icao, a.iata, a.faa, a.name, nearest.km.ToString("0.0", CultureInfo.InvariantCulture));
            }
            return SoapServices.ToBytes(ds, XmlWriteMode.IgnoreSchema);
        }

        /// <summary>UTF-8 text: the METAR and TAF lines of each station asked for (by any of its codes in airports.csv), from weather.txt.</summary>
        public byte[] GetWeather(string[] destinations)
        {
            var file = SoapServices.DataFile(store, "weather.txt");
            var lines = file == null ? new string[0] : File.ReadAllLines(file);
            var airports = Airports();
            var sb = new StringBuilder();
            foreach (var st in (destinations ?? new string[0]).Select(d => d.Trim().ToUpperInvariant()).Where(d => d.Length > 0))
            {
                var codes = airports.Select(a => new[] { a.icao, a.iata, a.faa }).FirstOrDefault(c => c.Contains(st)) ?? new[] { st };
                var found = lines.Where(l => { var t = l.Split(' ', StringSplitOptions.RemoveEmptyEntries); return t.Length > 1 && (codes.Contains(t[0]) || t[0] == "TAF" && codes.Contains(t[1])); }).ToList();
                if (found.Count == 0) found.Add(st + ": no weather report");
                foreach (var l in found) sb.Append(l).Append('\n');
                sb.Append('\n');
            }
            return Encoding.UTF8.GetBytes(sb.ToString());
        }

        /// <summary>The newest update in updates.csv for the app that is newer than currentVersion, else null.</summary>
        public UpdateDTO CheckForUpdate(int appId, string currentVersion)
        {
            var file = SoapServices.DataFile(store, "updates.csv");
            if (file == null || !Version.TryParse(currentVersion, out var current)) return null;
            return File.ReadAllLines(file).Skip(1).Select(l => l.Split(','))
                .Where(c => c.Length >= 4 && c[0] == appId.ToString() && Version.TryParse(c[1], out var v) && v > current)
                .OrderByDescending(c => Version.Parse(c[1]))
                .Select(c => new UpdateDTO { ProductID = appId, UpdateTitle = c[2], DownloadURL = c[3], IsActive = true })
                .FirstOrDefault();
        }

        /// <summary>One entry per plan the app checks, expiring when billing says (DateTime.MinValue: unpaid).</summary>
        public Subscription[] GetSubscriptions(int accountId, string accountUsername, string id, bool includeJALTANIA, int appId, int appVersion, string other)
        {
            return SoapBilling.AppPlans.Select(p => new Subscription {
                Plan = (SubscriptionPlan)p, ExpirationUtc = SoapBilling.ExpirationUtc(accountId, p), IsUserAuthenticated = accountId > 0,
                Title = p.ToString(), Link = "", UserRoles = new string[0]
            }).ToArray();
        }

        public byte[] GetSiteMap(int appId)
        {
            var file = SoapServices.DataFile(store, "sitemap.xml");
            return file == null ? new byte[0] : File.ReadAllBytes(file);
        }
    }

    public class ScheduleService : IScheduleService
    {
        readonly DataStore store;

        public ScheduleService(DataStore store) { this.store = store; }

        static readonly DataContractSerializer serializer = new DataContractSerializer(typeof(TripDTO[]));

        static string TripsFile(DataStore store, int userId) => store.PathOf(Path.Combine("trips", userId + ".xml"));

        /// <summary>Stores the user's imported trips (what the schedule import leaves on the server) in the data folder.</summary>
        public static void SaveTrips(DataStore store, int userId, TripDTO[] trips)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(TripsFile(store, userId)));
            using var fs = File.Create(TripsFile(store, userId));
            serializer.WriteObject(fs, trips);
        }

        /// <summary>The trips stored for the user (none if nothing is stored).</summary>
        public TripDTO[] GetAllTripsDTO(int userId)
        {
            var file = TripsFile(store, userId);
            if (!File.Exists(file)) return new TripDTO[0];
            using var fs = File.OpenRead(file);
            return (TripDTO[])serializer.ReadObject(fs);
        }
    }

    public class LogbookProService : ILogbookProService
    {
        readonly DataStore store;
        static readonly object gate = new object();

        public LogbookProService(DataStore store) { this.store = store; }

        /// <summary>
        /// Logbook sync: merges the uploaded changes (DataSet XML with schema, base64, or null) into the account's data,
        /// which starts from pcdata.xml (an uploaded row replaces the stored row with the same RowGuid), and returns that
        /// data as DataSet XML with an ActiveSubscriptions table (PlanType, ExpirationUtc "MM/dd/yyyy") of the paid plans;
        /// Errors for an unknown account; NoData when it holds nothing. Without a paid cloud-sync plan nothing is stored
        /// or returned but the ActiveSubscriptions table, so the app shows "Subscription Expired".
        /// </summary>
        public byte[] SynchronizeExEx(int accountId, string accountUsername, string log, string lastSyncDate, int appId, int appVersion, string deviceName, string other, string deviceToken, string deviceId)
        {
            var reply = new DataSet("NewDataSet");
            if (accountId <= 0 || string.IsNullOrWhiteSpace(accountUsername))
            {
                var errors = reply.Tables.Add("Errors");
                errors.Columns.Add("Error");
                errors.Rows.Add("Unknown account");
                return SoapServices.ToBytes(reply, XmlWriteMode.WriteSchema);
            }
            if (SoapBilling.ExpirationUtc(accountId, Plan.CloudSync) > DateTime.UtcNow) lock (gate)
            {
                var path = store.PathOf(Path.Combine("sync", accountId + ".xml"));
                var account = new DataSet("NewDataSet");
                var seed = File.Exists(path) ? path : SoapServices.DataFile(store, "pcdata.xml");
                if (seed != null) account.ReadXml(seed);
                if (log != null)
                {
                    var changes = new DataSet();
                    using (var ms = new MemoryStream(Convert.FromBase64String(log))) changes.ReadXml(ms);
                    if (changes.Tables.Contains("DBInfo")) changes.Tables.Remove("DBInfo");
                    foreach (DataTable t in account.Tables)
                        if (t.Columns.Contains("RowGuid")) t.PrimaryKey = new[] { t.Columns["RowGuid"] };
                    account.Merge(changes, false, MissingSchemaAction.Add);
                }
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                account.WriteXml(path, XmlWriteMode.WriteSchema);
                reply = account.Copy();
            }
            if (reply.Tables.Count == 0) reply.Tables.Add("NoData");
            var subs = reply.Tables.Add("ActiveSubscriptions");
            subs.Columns.Add("PlanType", typeof(int));
            subs.Columns.Add("ExpirationUtc");
            foreach (var plan in SoapBilling.AppPlans)
            {
                var exp = SoapBilling.ExpirationUtc(accountId, plan);
                if (exp > DateTime.UtcNow) subs.Rows.Add((int)plan, exp.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture));
            }
            return SoapServices.ToBytes(reply, XmlWriteMode.WriteSchema);
        }
    }
}
