/*
 * Tests of the web API clients, run against the replacement server through the xUnit "Server"
 * collection, which shares one ServerFixture among these classes. Each test builds a client with a
 * fresh CancellationTokenSource, calls it, and checks what the server answers or stores. Some
 * tests set server state first, either by writing JSON files into the fixture's folder or by
 * marking a user paid through SoapBilling.SetPaid. Each test uses its own user ids, so records
 * left by one test do not turn up in another's queries. A failure status reaches the test as an
 * Exception, checked with ThrowsAsync<Exception>, which accepts only that exact type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using GaldaBex.Core;
using GaldaBex.Models;
using GaldaBex.Models.Apple;
using GaldaBex.Models.CloudBackup;
using GaldaBex.Models.GaldaBex_AppData;
using GaldaBex.Models.GooglePlay;
using GaldaBex.Models.Misc;
using GaldaBex.Web.API.Client;
using LogbookPro.Models.v1;
using LogbookPro.ReplacementServer.Soap;
using LogbookPro.Web.API.Client;
using LogbookPro.Web.API.Client.Clients;
using Microsoft.AspNetCore.Builder;
using Xunit;

namespace LogbookPro.Tests
{
    // The web API clients of 003 and 009, GaldaBex.Core's mail and time-zone lookup, against stubs/Server on
    // 127.0.0.1:9001/9002 (the ServiceMode.Local addresses the clients use by default; see ServerFixture).
    [Collection("Server")]
    public class ClientEndorsementTests
    {
        /// <summary>
        /// Each call gets a new RowGuid, so two calls for the same user make two separate records.
        /// The other fields are fixed, so any read-back can be checked against them.
        /// </summary>
        static EndorsementDTO Dto(int user, string text) => new EndorsementDTO
        {
            RowGuid = Guid.NewGuid().ToString(), UserId = user, Endorsement = text, EndorserName = "J. Instructor",
            EndorserId = "CFI 1234567", EndorserExpiration = new DateTime(2030, 1, 31), EndorsementDate = new DateTime(2025, 5, 1),
            Limitations = "Day VFR only", EndorserSignature = "JI"
        };

        [Fact]
        public async Task EachCall_SendsAndReadsBackTheEndorsements_AndAFailureStatusThrows()
        {
            var client = new EndorsementsClient(new CancellationTokenSource());
            var dto = Dto(8101, "Solo flight");
            // The single and the list create calls go through separate client methods. Both write
            // for user 8101, so the per-user query below must return both texts.
            Assert.True(await client.CreateOrUpdateEndorsementAsync(dto));
            Assert.True(await client.CreateOrUpdateEndorsementsAsync(new List<EndorsementDTO> { Dto(8101, "Tailwheel") }));

            // The texts are sorted before comparing, so the order the server returns them in does
            // not matter.
            Assert.Equal(new[] { "Solo flight", "Tailwheel" }, (await client.GetEndorsementsForUserAsync(8101)).Select(e => e.Endorsement).OrderBy(e => e));
            Assert.Equal("Day VFR only", (await client.GetEndorsementAsync(dto.RowGuid)).Limitations);
            // The report comes back as bytes. Decoding them as UTF-8 and searching for the text
            // only checks that the endorsement's content is in it.
            Assert.Contains("Solo flight", Encoding.UTF8.GetString(await client.GetEndorsementReportAsync(dto.RowGuid))); // a JSON base64 string, decoded
            Assert.True(await client.DeleteEndorsement(dto.RowGuid));
            // The restore targets the record deleted on the line above, so it runs against a
            // deleted row.
            Assert.True(await client.RestoreDeletedEndorsement(dto.RowGuid));

            // A random RowGuid matches no endorsement. Because ThrowsAsync<Exception> rejects
            // subclasses, this also fixes the exact type the client throws on a failure status.
            await Assert.ThrowsAsync<Exception>(() => client.GetEndorsementAsync(Guid.NewGuid().ToString()));
        }
    }

    [Collection("Server")]
    public class ClientCloudBackupTests
    {
        [Fact]
        public async Task Backup_IsRefusedUnpaid_AndSentAndListedOncePaid()
        {
            var client = new CloudBackupClient(new CancellationTokenSource());
            var backup = new ProcessBackupModel { UserId = 8201, FileName = "logbook.db", Data = new byte[] { 1, 2, 3, 4 } };
            // User 8201 has no paid plan yet, so the server refuses the backup.
            await Assert.ThrowsAsync<Exception>(() => client.ProcessBackupAsync(backup));

            // Marks the user paid in the billing stub for 30 days. Every call after this depends
            // on that state.
            SoapBilling.SetPaid(8201, GaldaBex.Utilities.SubscriptionPlan.CloudBackup, DateTime.UtcNow.AddDays(30));
            Assert.True(await client.IsSubscribedAsync(8201));
            Assert.True((await client.GetBackupPlanAsync(8201)).IsSubscribed);
            Assert.True(await client.ProcessBackupAsync(backup));
            // Assert.Single also shows that the refused attempt above stored nothing.
            var file = Assert.Single(await client.GetBackupsAsync(8201));
            // SizeBytes is 4, the length of the data array sent.
            Assert.Equal(("logbook.db", 4L), (file.FileName, file.SizeBytes));
        }

        [Fact]
        public async Task TestClient_Pings()
        {
            Assert.True(await new TestClient(new CancellationTokenSource()).PingAsync());
        }
    }

    [Collection("Server")]
    public class ClientGaldaBexApiTests
    {
        readonly ServerFixture f;
        /// <summary>
        /// xUnit injects the collection's shared fixture. f.PathOf is used below to place the
        /// flight files the server answers from.
        /// </summary>
        public ClientGaldaBexApiTests(ServerFixture f) { this.f = f; }

        [Fact]
        public async Task Utils_Answer()
        {
            var client = new UtilsClient(new CancellationTokenSource());
            Assert.True(await client.PingAsync());
            Assert.True(await client.TestAuthorization());
            Assert.True(await client.IsAliveAsync());
            // The database test call is expected to report 1.
            Assert.Equal(1, await client.TestDBAsync());
            Assert.True(await client.LogIPAddressAsync());
            Assert.True(await client.LogEventsAsync(new List<EventLog> { new EventLog { Misc = "utils-test-event", UserId = 8301 } }));
        }

        [Fact]
        public async Task Mail_IsSent_AndARefusalThrows()
        {
            var client = new MailClient(new CancellationTokenSource());
            // The message has one recipient and a one-byte attachment, so the attachment list is
            // sent as well.
            var message = new EmailMessage(new List<string> { "pilot@example.com" }, "Mail API", "body",
                null, new List<AttachmentModel> { new AttachmentModel { Filename = "a.txt", Buffer = new byte[] { 65 } } });
            Assert.True(await client.SendMessageAsync(message));
            // A message with an empty recipient list is refused, and the client turns the refusal
            // into an Exception.
            await Assert.ThrowsAsync<Exception>(() => client.SendMessageAsync(new EmailMessage(new List<string>(), "none")));
        }

        [Fact]
        public async Task Notify_IsSent()
        {
            var request = new RemoteNotificationRequest { UserId = 8302, AppId = 601, Title = "Sync", Message = "notify-test" };
            Assert.True(await new RemoteNotificationsClient(new CancellationTokenSource()).NotifyAsync(request));
        }

        [Fact]
        public async Task FlightInfo_ReadsEachAnswer()
        {
            var flights = new List<FlightInfoModel>
            {
                new FlightInfoModel { FlightId = "FFT1375-1", AirlineCode = "FFT", FlightNumber = "1375", Departure = "KORD", Destination = "KDEN", ScheduledOUT = new DateTime(2025, 6, 1, 8, 0, 0), ScheduledIN = new DateTime(2025, 6, 1, 10, 30, 0), AircraftTail = "N123FR" },
                new FlightInfoModel { FlightId = "FFT200-1", AirlineCode = "FFT", FlightNumber = "200", Departure = "KDEN", Destination = "KORD", ScheduledOUT = new DateTime(2025, 6, 1, 12, 0, 0), ScheduledIN = new DateTime(2025, 6, 1, 15, 0, 0) },
            };
            // Both files are written before the client is created, so every lookup below reads
            // these two flights and one track.
            File.WriteAllText(f.PathOf("flights.json"), JsonSerializer.Serialize(flights));
            File.WriteAllText(f.PathOf("flighttracks.json"), JsonSerializer.Serialize(new[] { new FlightTrackModel { FlightId = "FFT1375-1", Callsign = "FFT1375", Bearing = 250 } }));
            var client = new FlightInfoClient(new CancellationTokenSource());
            // The airline code is lower-case and the date has no time of day, yet it still matches
            // the flight scheduled 08:00 on that day. The lookup therefore ignores case and
            // compares by day.
            var query = new FlightInfoModel { AirlineCode = "fft", FlightNumber = "1375", ScheduledOUT = new DateTime(2025, 6, 1), UserId = 8303 };

            var info = await client.FlightInfoAsync(query);
            Assert.Equal("N123FR", info.AircraftTail);
            // The multi lookup, given the same single query, returns the same one flight.
            Assert.Equal("N123FR", Assert.Single(await client.FlightInfoMultiAsync(new List<FlightInfoModel> { query })).AircraftTail);
            // The bearing 250 comes from the track file, matched through FlightId FFT1375-1.
            Assert.Equal(250.0, (await client.FlightTrackAsync(query)).Bearing);
            Assert.Equal("FFT1375", (await client.FlightInfoTrackExAsync(query)).FlightTrack.Callsign);
#pragma warning disable CS0618
            // FlightInfoTrackAsync is marked obsolete, so warning CS0618 is switched off around
            // this one call only.
            var tuple = await client.FlightInfoTrackAsync(query);
#pragma warning restore CS0618
            Assert.Equal(("KDEN", 250.0), (tuple.FlightInfo.Destination, tuple.FlightTrack.Bearing)); // Item1/Item2 of the answer
            // Given the found flight, which arrives at KDEN, the commute query returns only
            // FFT200-1, the flight that departs KDEN.
            Assert.Equal("FFT200-1", Assert.Single(await client.CommuteFromAsync(info)).FlightId);
        }

        [Fact]
        public async Task Subscriptions_ReadThePlansTheTestSetPaid_AndPurchasesAreSent()
        {
            var client = new SubscriptionsClient(new CancellationTokenSource());
            // Both store purchases are recorded for 8304 before any plan is set. The next assert
            // shows they do not make the user a free-trial user.
            Assert.True(await new AppleClient(new CancellationTokenSource()).RecordInAppPurchaseAsync(new IAPModel { UserId = 8304, ProductId = "cloudsync.1y", TransactionId = "apple-tx-8304" }));
            Assert.True(await new GooglePlayClient(new CancellationTokenSource()).RecordInAppPurchaseAsync(new InAppBillingModel { UserId = 8304, ProductId = "cloudsync.1y", PurchaseToken = "gp-token-8304" }));
            Assert.False(await client.IsFreeTrialAsync(8304, SubscriptionPlan.CloudSync));

            var expires = DateTime.UtcNow.AddDays(365);
            // Only CloudSync is marked paid, for 365 days. The schedule importer check below must
            // therefore stay false.
            SoapBilling.SetPaid(8304, GaldaBex.Utilities.SubscriptionPlan.CloudSync, expires);
            Assert.True(await client.CanUseCloudSyncAsync(8304));
            Assert.False(await client.CanUseScheduleImporterAsync(8304));
            // The expiration is converted to UTC and compared within one second, not exactly, so a
            // local-time answer or lost sub-second precision still passes.
            Assert.Equal(expires, (await client.GetExpirationAsync(8304, SubscriptionPlan.CloudSync)).ToUniversalTime(), TimeSpan.FromSeconds(1));
            // Single shows that the user has exactly one subscription, CloudSync, even after the
            // two purchases recorded above.
            Assert.Equal(SubscriptionPlan.CloudSync, Assert.Single((await client.GetUserInfoAsync(8304)).Subscriptions).Plan);
        }
    }

    [Collection("Server")]
    public class ClientCoreServicesTests
    {
        readonly ServerFixture f;
        public ClientCoreServicesTests(ServerFixture f) { this.f = f; }

        [Fact]
        public async Task EmailClient_SendsThroughTheLocalRelay_IntoTheOutbox()
        {
            var message = new MailMessage("pilot@elsewhere.example", "crew@example.com", "SMTP relay test", "Trip report attached.");
            // The using block disposes the client once SendMessage returns.
            using (var client = new EmailClient(MailServer.Exchange, message))
                client.SendMessage();
            // Delivery into the outbox is not waited for by SendMessage, so Eventually polls until
            // an .eml file containing the subject appears.
            Assert.True(await ServerFixture.Eventually(() =>
                Directory.GetFiles(Path.Combine(f.Folder, "outbox"), "*.eml").Any(p => File.ReadAllText(p).Contains("SMTP relay test"))));
        }

        [Fact]
        public void GeoNames_GivesTheZoneOffsetsOfThePoint()
        {
            // The coordinates are O'Hare's, so the stub picks the zone whose listed location lies
            // nearest that point.
            var chicago = GeoNames.GetTimeZoneData(new Coordinate("41.9786", "-87.9048"));
            // The stub's dstOffset is the July offset, -5, while gmtOffset is -6. DSTOffset is
            // asserted as 1 hour, so the client reports the difference between them rather than
            // the July figure.
            Assert.Equal((TimeSpan.FromHours(-6), TimeSpan.FromHours(1)), (chicago.UTCOffset, chicago.DSTOffset));
        }
    }
}
