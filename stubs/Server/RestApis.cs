// Replacement for the REST web APIs the clients call: 009's GaldaBex API (port 9001: utils, mail, remote
// notifications, flight info/stats, subscriptions, Apple and Google Play purchases), 003's LogbookPro API (port
// 9002: endorsements, cloud backup, test ping) and the GeoNames time-zone lookup GaldaBex.Core makes. Every route
// answers on every port. Data lives in the data folder: endorsements.json, eventlog.json, iplog.json,
// notifications.json, purchases-apple.json, purchases-googleplay.json, backups/<userId>/, outbox/ (mail), and the
// given flights.json / flighttracks.json (lists of FlightInfoModel / FlightTrackModel; a small flights.json ships
// in stubs/Server/data) for flight info and stats.
// Billing (subscriptions, purchases, the cloud backup plan) answers from Soap.SoapBilling: unpaid unless a test's
// own call sets it; recording a purchase never makes an account paid.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using GaldaBex.Core;
using GaldaBex.Models;
using GaldaBex.Models.Apple;
using GaldaBex.Models.CloudBackup;
using GaldaBex.Models.GaldaBex_AppData;
using GaldaBex.Models.GooglePlay;
using GaldaBex.Models.Subscriptions;
using GaldaBex.Models.User;
using LogbookPro.Models.v1;
using LogbookPro.ReplacementServer.Soap;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;

namespace LogbookPro.ReplacementServer
{
    /// <summary>
    /// Routes each REST call to a handler that works on JSON record lists in the data folder, found
    /// through the DataStore singleton, so Map can run only after the builder has registered that
    /// singleton and been built. Reads go through SoapServices.DataFile, so a list missing from the
    /// data folder comes from the shipped copy, and the first Save writes that copy plus the new
    /// items into the data folder. Appends and endorsement reads and writes share one static lock,
    /// so each load-change-save runs whole. Paid checks compare SoapBilling expirations with the
    /// current UTC time, and flight lookups reload flights.json on each request.
    /// </summary>
    public static class RestApis
    {
        static readonly object Gate = new object();
        static readonly JsonSerializerOptions Json = new JsonSerializerOptions(JsonSerializerDefaults.Web) { IncludeFields = true, WriteIndented = true };

        /// <summary>AttachmentModel has public fields, so they must be read too.</summary>
        public static void Configure(WebApplicationBuilder builder)
        {
            builder.Services.ConfigureHttpJsonOptions(o => o.SerializerOptions.IncludeFields = true);
        }

        public static void Map(WebApplication app)
        {
            var store = app.Services.GetRequiredService<DataStore>();
            MapUtils(app, store);
            MapMailAndNotifications(app, store);
            MapFlightInfo(app, store, "flightinfo");
            MapFlightInfo(app, store, "flightstats");
            MapBilling(app, store);
            MapEndorsements(app, store);
            MapCloudBackup(app, store);
            app.MapGet("/timezone", (double lat, double lng) => Results.Content(TimeZoneLookup.GeoNamesXml(lat, lng), "text/xml"));
        }

        // ---- stored lists: one JSON file per kind of record ----

        static List<T> Load<T>(DataStore store, string name)
        {
            var path = SoapServices.DataFile(store, name);
            return path != null ? JsonSerializer.Deserialize<List<T>>(File.ReadAllText(path), Json) : new List<T>();
        }

        static void Save<T>(DataStore store, string name, List<T> items) => File.WriteAllText(store.PathOf(name), JsonSerializer.Serialize(items, Json));

        static void Append<T>(DataStore store, string name, IEnumerable<T> items)
        {
            lock (Gate)
            {
                var list = Load<T>(store, name);
                list.AddRange(items);
                Save(store, name, list);
            }
        }

        // ---- utils (009 UtilsClient, 003 TestClient) ----

        static void MapUtils(WebApplication app, DataStore store)
        {
            app.MapGet("/utils/ping", () => Results.Ok(true));
            app.MapGet("/test/ping", () => Results.Ok(true));
            app.MapGet("/utils/isalive", () => Results.Ok(true));
            // The "database" is the data folder: 1 when it can be read.
            app.MapGet("/utils/testdb", () => Results.Ok(Directory.Exists(store.Folder) ? 1 : 0));
            app.MapPost("/utils/logevents", (List<EventLog> events) =>
            {
                Append(store, "eventlog.json", events);
                return Results.Ok(true);
            });
            app.MapPost("/utils/logipaddress", (HttpContext context) =>
            {
                Append(store, "iplog.json", new[] { new IPLogger { IPAddress = context.Connection.RemoteIpAddress?.ToString(), Remarks = "utils/logipaddress" } });
                return Results.Ok(true);
            });
        }

        // ---- mail and push (009 MailClient, RemoteNotificationsClient) ----

        /// <summary>The outbox folder mail goes to, from the REST API and the SMTP relay alike.</summary>
        public static string Outbox(DataStore store) => Directory.CreateDirectory(store.PathOf("outbox")).FullName;

        static void MapMailAndNotifications(WebApplication app, DataStore store)
        {
            app.MapPost("/mail/sendmessage", (EmailMessage message) =>
            {
                if (message?.To == null || !message.To.Any(t => !string.IsNullOrWhiteSpace(t)))
                    return Results.BadRequest("The message has no recipient.");
                File.WriteAllText(Path.Combine(Outbox(store), DateTime.UtcNow.ToString("yyyyMMddHHmmssfff") + "-" + Guid.NewGuid().ToString("N") + ".json"), JsonSerializer.Serialize(message, Json));
                return Results.Ok(true);
            });
            app.MapPost("/remotenotifications/notify", (RemoteNotificationRequest request) =>
            {
                if (request == null || string.IsNullOrWhiteSpace(request.Message))
                    return Results.BadRequest("The notification has no message.");
                Append(store, "notifications.json", new[] { request });
                return Results.Ok(true);
            });
        }

        // ---- flight info and flight stats (009 FlightInfoClient, FlightStatsClient), from the given data files ----

        static void MapFlightInfo(WebApplication app, DataStore store, string prefix)
        {
            app.MapPost($"/{prefix}/flightinfo", (FlightInfoModel m) => Results.Ok(FindFlight(store, m)));
            app.MapPost($"/{prefix}/flightinfomulti", (List<FlightInfoModel> list) => Results.Ok(list.Select(m => FindFlight(store, m)).ToList()));
            app.MapPost($"/{prefix}/flighttrack", (FlightInfoModel m) => Results.Ok(FindTrack(store, FindFlight(store, m))));
            app.MapPost($"/{prefix}/flightinfotrack", (FlightInfoModel m) => Results.Ok(InfoTrackTuple(store, m)));
            app.MapPost($"/{prefix}/flightinfotrackex", (FlightInfoModel m) => Results.Ok(InfoTrack(store, m)));
            app.MapPost($"/{prefix}/flightinfotrackmulti", (List<FlightInfoModel> list) => Results.Ok(list.Select(m => InfoTrackTuple(store, m)).ToList()));
            app.MapPost($"/{prefix}/flightinfotrackmultiex", (List<FlightInfoModel> list) => Results.Ok(list.Select(m => InfoTrack(store, m)).ToList()));
            // Commuting to a trip: flights into its departure airport that arrive by its scheduled out, within the day
            // before. Commuting home: flights out of its destination that leave after its scheduled in, within the day after.
            app.MapPost($"/{prefix}/commuteto", (FlightInfoModel m) => Results.Ok(Load<FlightInfoModel>(store, "flights.json")
                .Where(f => Same(f.Destination, m.Departure) && f.ScheduledIN <= m.ScheduledOUT && f.ScheduledIN > m.ScheduledOUT?.AddDays(-1))
                .OrderByDescending(f => f.ScheduledIN).ToList()));
            app.MapPost($"/{prefix}/commutefrom", (FlightInfoModel m) => Results.Ok(Load<FlightInfoModel>(store, "flights.json")
                .Where(f => Same(f.Departure, m.Destination) && f.ScheduledOUT >= m.ScheduledIN && f.ScheduledOUT < m.ScheduledIN?.AddDays(1))
                .OrderBy(f => f.ScheduledOUT).ToList()));
        }

        static bool Same(string a, string b) => !string.IsNullOrEmpty(a) && string.Equals(a?.Trim(), b?.Trim(), StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// The stored flight with the same airline and number (and the same scheduled-out date when one is given),
        /// with the caller's ids; otherwise the request back with the lookup's not-found error.
        /// </summary>
        static FlightInfoModel FindFlight(DataStore store, FlightInfoModel m)
        {
            var found = Load<FlightInfoModel>(store, "flights.json").FirstOrDefault(f =>
                Same(f.AirlineCode, m.AirlineCode) && Same(f.FlightNumber, m.FlightNumber) &&
                (m.ScheduledOUT == null || f.ScheduledOUT?.Date == m.ScheduledOUT.Value.Date));
            if (found != null)
            {
                found.UserId = m.UserId;
                found.AppId = m.AppId;
                found.IsDeadhead = m.IsDeadhead;
                found.Error = null;
                found.ErrorCode = (int)FlightInfoErrorCodes.Success;
                return found;
            }
            m.Error = m.IsDeadhead ? GaldaBex.Core.Constants.FlightInfoErrorResponses.UNABLE_TO_FIND_FLIGHT_DEADHEAD : GaldaBex.Core.Constants.FlightInfoErrorResponses.UNABLE_TO_FIND_FLIGHT;
            m.ErrorCode = (int)(m.IsDeadhead ? FlightInfoErrorCodes.UnableToFindDeadheadFlight : FlightInfoErrorCodes.UnableToFindFlight);
            return m;
        }

        static FlightTrackModel FindTrack(DataStore store, FlightInfoModel flight)
        {
            var track = flight.ErrorCode != 0 ? null : Load<FlightTrackModel>(store, "flighttracks.json").FirstOrDefault(t =>
                Same(t.FlightId, flight.FlightId) || (t.FlightId == null && Same(t.FlightNumber, flight.FlightNumber)));
            if (track == null)
                return new FlightTrackModel { FlightId = flight.FlightId, FlightNumber = flight.FlightNumber, UserId = flight.UserId, AppId = flight.AppId, Error = flight.Error ?? GaldaBex.Core.Constants.FlightInfoErrorResponses.UNABLE_TO_FIND_FLIGHT, ErrorCode = flight.ErrorCode != 0 ? flight.ErrorCode : (int)FlightInfoErrorCodes.UnableToFindFlight };
            track.UserId = flight.UserId;
            track.AppId = flight.AppId;
            return track;
        }

        static FlightStatsInfoTrackDTO InfoTrack(DataStore store, FlightInfoModel m)
        {
            var info = FindFlight(store, m);
            return new FlightStatsInfoTrackDTO(info, FindTrack(store, info));
        }

        /// <summary>The obsolete tuple calls read Item1/Item2, which System.Text.Json won't write for a ValueTuple.</summary>
        static object InfoTrackTuple(DataStore store, FlightInfoModel m)
        {
            var dto = InfoTrack(store, m);
            return new { Item1 = dto.FlightInfo, Item2 = dto.FlightTrack };
        }

        // ---- billing: subscriptions, purchases (009), cloud backup plan (003) ----

        static bool IsPaid(int userId, SubscriptionPlan plan) => SoapBilling.ExpirationUtc(userId, plan) > DateTime.UtcNow;

        static void MapBilling(WebApplication app, DataStore store)
        {
            app.MapGet("/subscriptions/getexpiration/{userId:int}/{plan}", (int userId, string plan) =>
                Enum.TryParse<SubscriptionPlan>(plan, true, out var p) ? Results.Ok(SoapBilling.ExpirationUtc(userId, p)) : Results.BadRequest("Unknown plan " + plan));
            // No free trial is ever granted here.
            app.MapGet("/subscriptions/isfreetrial/{userId:int}/{plan}", (int userId, string plan) =>
                Enum.TryParse<SubscriptionPlan>(plan, true, out _) ? Results.Ok(false) : Results.BadRequest("Unknown plan " + plan));
            app.MapGet("/subscriptions/canusescheduleimporter/{userId:int}", (int userId) => Results.Ok(IsPaid(userId, SubscriptionPlan.ScheduleImporter)));
            app.MapGet("/subscriptions/canusecloudsync/{userId:int}", (int userId) => Results.Ok(IsPaid(userId, SubscriptionPlan.CloudSync)));
            app.MapGet("/subscriptions/canusecloudbackup/{userId:int}", (int userId) => Results.Ok(IsPaid(userId, SubscriptionPlan.CloudBackup)));
            app.MapGet("/subscriptions/getuserinfo/{userId:int}", (int userId) => Results.Ok(new UserInfoModel
            {
                IsValidAccount = true,
                Roles = new List<string>(),
                Subscriptions = Enum.GetValues<SubscriptionPlan>().Where(p => IsPaid(userId, p))
                    .Select(p => new SubscriptionsModel { Plan = p, SubscriptionTitle = p.ToString(), ExpirationUtc = SoapBilling.ExpirationUtc(userId, p) }).ToList(),
                Notes = ""
            }));
            // Purchases are recorded only; they are not verified with a store, so they make no account paid.
            app.MapPost("/apple/recordinapppurchase", (IAPModel iap) =>
            {
                Append(store, "purchases-apple.json", new[] { iap });
                return Results.Ok(true);
            });
            app.MapPost("/googleplay/recordinapppurchase", (InAppBillingModel iap) =>
            {
                Append(store, "purchases-googleplay.json", new[] { iap });
                return Results.Ok(true);
            });
        }

        // ---- cloud backup (003 CloudBackupClient): files per user, behind the CloudBackup plan ----

        static string BackupFolder(DataStore store, int userId) => Directory.CreateDirectory(Path.Combine(store.PathOf("backups"), userId.ToString())).FullName;

        static void MapCloudBackup(WebApplication app, DataStore store)
        {
            app.MapGet("/cloudbackup/issubscribed/{userId:int}", (int userId) => Results.Ok(IsPaid(userId, SubscriptionPlan.CloudBackup)));
            app.MapGet("/cloudbackup/getbackupplan/{userId:int}", (int userId) => Results.Ok(new CloudBackupSubscriptionModel
            {
                UserId = userId,
                IsSubscribed = IsPaid(userId, SubscriptionPlan.CloudBackup),
                Tier = IsPaid(userId, SubscriptionPlan.CloudBackup) ? 1 : null,
                ExpirationUtc = SoapBilling.ExpirationUtc(userId, SubscriptionPlan.CloudBackup)
            }));
            app.MapGet("/cloudbackup/getbackups/{userId:int}", (int userId) => Results.Ok(new DirectoryInfo(BackupFolder(store, userId)).GetFiles()
                .OrderBy(f => f.CreationTimeUtc)
                .Select(f => new BackupFileInfoModel { FileName = f.Name, SizeBytes = f.Length, CreatedUtc = f.CreationTimeUtc }).ToList()));
            app.MapPost("/cloudbackup/processbackup", (ProcessBackupModel backup) =>
            {
                if (backup == null || string.IsNullOrWhiteSpace(backup.FileName) || backup.Data == null)
                    return Results.BadRequest("A backup needs a file name and data.");
                if (!IsPaid(backup.UserId, SubscriptionPlan.CloudBackup))
                    return Results.Text("No cloud backup subscription for user " + backup.UserId + ".", statusCode: StatusCodes.Status403Forbidden);
                File.WriteAllBytes(Path.Combine(BackupFolder(store, backup.UserId), Path.GetFileName(backup.FileName)), backup.Data);
                return Results.Ok(true);
            });
        }

        // ---- endorsements (003 EndorsementsClient): stored per user, keyed by RowGuid, deleted softly ----

        static IResult Upsert(DataStore store, IEnumerable<EndorsementDTO> dtos)
        {
            if (dtos == null || dtos.Any(d => d == null || !Guid.TryParse(d.RowGuid, out _)))
                return Results.BadRequest("Every endorsement needs a RowGuid.");
            lock (Gate)
            {
                var all = Load<Endorsement>(store, "endorsements.json");
                var now = DateTime.UtcNow;
                foreach (var d in dtos)
                {
                    var id = Guid.Parse(d.RowGuid);
                    var e = all.FirstOrDefault(x => x.ItemID == id && x.UserId == d.UserId);
                    if (e == null)
                        all.Add(e = new Endorsement { ID = all.Count == 0 ? 1 : all.Max(x => x.ID) + 1, ItemID = id, UserId = d.UserId, CreatedUtc = now });
                    e.Deleted = false;
                    e.EndorserName = d.EndorserName;
                    e.EndorserId = d.EndorserId;
                    e.EndorserExpiration = d.EndorserExpiration;
                    e.Endorsement_ = d.Endorsement;
                    e.EndorserSignature = d.EndorserSignature;
                    e.EndorsementDate = d.EndorsementDate;
                    e.Limitations = d.Limitations;
                    e.LastUpdatedUtc = e.Timestamp = now;
                }
                Save(store, "endorsements.json", all);
            }
            return Results.Ok(true);
        }

        static EndorsementDTO ToDto(Endorsement e) => new EndorsementDTO
        {
            RowGuid = e.ItemID.ToString(),
            UserId = e.UserId,
            EndorserName = e.EndorserName,
            EndorserId = e.EndorserId,
            EndorserExpiration = e.EndorserExpiration,
            Endorsement = e.Endorsement_,
            EndorserSignature = e.EndorserSignature,
            EndorsementDate = e.EndorsementDate,
            Limitations = e.Limitations
        };

        /// <summary>Sets Deleted on the endorsement with this id; false when there is none.</summary>
        static bool SetDeleted(DataStore store, string itemId, bool deleted)
        {
            lock (Gate)
            {
                var all = Load<Endorsement>(store, "endorsements.json");
                var e = Guid.TryParse(itemId, out var id) ? all.FirstOrDefault(x => x.ItemID == id) : null;
                if (e == null) return false;
                e.Deleted = deleted;
                e.LastUpdatedUtc = e.Timestamp = DateTime.UtcNow;
                Save(store, "endorsements.json", all);
                return true;
            }
        }

        static Endorsement Live(DataStore store, string itemId)
        {
            lock (Gate)
                return Guid.TryParse(itemId, out var id) ? Load<Endorsement>(store, "endorsements.json").FirstOrDefault(x => x.ItemID == id && x.Deleted != true) : null;
        }

        static void MapEndorsements(WebApplication app, DataStore store)
        {
            app.MapPost("/logbookprov1/createorupdateendorsement", (EndorsementDTO dto) => Upsert(store, new[] { dto }));
            app.MapPost("/logbookprov1/createorupdateendorsements", (List<EndorsementDTO> dtos) => Upsert(store, dtos));
            app.MapDelete("/logbookprov1/deleteendorsement/{itemId}", (string itemId) => Results.Ok(SetDeleted(store, itemId, true)));
            app.MapGet("/logbookprov1/restoredeletedendorsement/{itemId}", (string itemId) => Results.Ok(SetDeleted(store, itemId, false)));
            app.MapGet("/logbookprov1/getendorsement/{itemId}", (string itemId) =>
                Live(store, itemId) is Endorsement e ? Results.Ok(ToDto(e)) : Results.NotFound("No endorsement " + itemId + "."));
            // The report is a text document; byte[] goes out as a JSON base64 string, as the client reads it.
            app.MapGet("/logbookprov1/getendorsementreport/{itemId}", (string itemId) =>
                Live(store, itemId) is Endorsement e ? Results.Ok(Encoding.UTF8.GetBytes(Report(e))) : Results.NotFound("No endorsement " + itemId + "."));
            app.MapGet("/logbookprov1/getendorsementsforuser/{userId:int}", (int userId) =>
            {
                lock (Gate)
                    return Results.Ok(Load<Endorsement>(store, "endorsements.json").Where(e => e.UserId == userId && e.Deleted != true).Select(ToDto).ToList());
            });
        }

        static string Report(Endorsement e) => string.Join(Environment.NewLine,
            "ENDORSEMENT",
            e.Endorsement_,
            "Limitations: " + e.Limitations,
            "Date: " + e.EndorsementDate?.ToString("yyyy-MM-dd"),
            "Endorser: " + e.EndorserName,
            "Certificate: " + e.EndorserId + "  Expires: " + e.EndorserExpiration?.ToString("yyyy-MM-dd"),
            "Signature: " + e.EndorserSignature);
    }
}
