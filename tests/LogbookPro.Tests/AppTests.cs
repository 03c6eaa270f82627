/*
 * Runs end-to-end tests of the app inside an in-process Android host. AppDevice wipes and reseeds
 * the shared state before each test: host data, database tables, the PC data file, the site map
 * and preferences. It then launches the application and main activity and reads views and dialogs
 * back. Each test drives the host through clicks, menu items, typed text and dialog answers, then
 * checks counters, dialog titles, toasts, the current activity and files the server wrote. Every
 * class is in the "Server" xUnit collection, so these tests never run in parallel while they share
 * the HOME folder, database and server.
 */
using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Widget;
using LogbookPro.ReplacementServer.Soap;
using Plugin.StoreReview;
using Xunit;
using Plan = GaldaBex.Models.SubscriptionPlan;

namespace LogbookPro.Tests
{
    // The app (001 LogbookPro) as examples/LogbookPro.Host joins it: LogbookProApplication and MainActivity on the
    // stand-in Android host, its services on the replacement server of the ServerFixture (port 9000, the
    // address ServiceMode.Local gives). The app keeps logbook.db and the PC data in $HOME, set here to a temp folder.
    static class AppDevice
    {
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, so every test process gets its own
        /// data folder under the system temp path.
        /// </summary>
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "lbp-app-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Static field initializers run in textual order before the static constructor, so Root is
        /// set first. If FindApp throws, the type fails to initialize and every AppDevice member
        /// then fails.
        /// </summary>
        public static readonly string App001 = FindApp();

        /// <summary>
        /// Setting HOME here changes it for the whole test process, before any AppDevice member
        /// runs.
        /// </summary>
        static AppDevice()
        {
            Directory.CreateDirectory(Root);
            Environment.SetEnvironmentVariable("HOME", Root);
        }

        /// <summary>
        /// Walks up from the test binary folder to the nearest ancestor that has a LogbookPro
        /// folder containing Resources, and returns that LogbookPro folder.
        /// </summary>
        static string FindApp()
        {
            for (var dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
                if (Directory.Exists(Path.Combine(dir.FullName, "LogbookPro", "Resources")))
                    return Path.Combine(dir.FullName, "LogbookPro");
            throw new DirectoryNotFoundException("LogbookPro");
        }

        /// <summary>A device with no app data, the EULA accepted and the wizard done unless asked otherwise.</summary>
        public static void Fresh(bool eulaAccepted = true, int accountId = 0, string counterMode = "0")
        {
            // The host is reset and its roots are pointed back at the app's own resources and
            // assets, because a test may redirect AssetsRoot, as FailedSync does. DataFolder is
            // set before ClearData so the clear acts on the folder under Root.
            AndroidHost.Reset();
            AndroidHost.ResourcesRoot = Path.Combine(App001, "Resources");
            AndroidHost.AssetsRoot = Path.Combine(App001, "Assets");
            AndroidHost.DataFolder = Path.Combine(Root, "android-data");
            AndroidHost.ClearData();
            // All five tables are emptied through the shared Main connection, so every counter and
            // time-calc sum starts at zero.
            var db = SQLDatabase.Main;
            db.DeleteAll<CertificateTable>(); db.DeleteAll<RatingTable>(); db.DeleteAll<HistoryTable>();
            db.DeleteAll<FlightTable>(); db.DeleteAll<TimeCalcTable>();
            Utils.DeletePCData();
            File.Delete(Utils.SiteMapFilename);
            DBHelper.Reset();
            Utils.Messages.Clear();
            // The EULA flag lives in its own preferences file, apart from the default preferences
            // written next.
            AndroidHost.Preferences("PREFERENCES_EULA").Edit().PutBoolean("PREFERENCE_EULA_ACCEPTED", eulaAccepted).Commit();
            // The wizard flag follows eulaAccepted, so Fresh(eulaAccepted: false) gives a real
            // first start. The weather hint is marked as shown and automatic sync is off, so a
            // launch opens no extra dialog and starts no sync.
            var prefs = AndroidHost.Preferences().Edit()
                .PutBoolean("StartupWizardCompleted", eulaAccepted)
                .PutBoolean("ShownOneTimeWeatherInstructions", true)
                .PutBoolean("sync_automatically", false)
                .PutString("home_screen_counter", counterMode);
            // With accountId 0 or less, no account is stored. Tests pass distinct ids so that
            // per-account server files and billing entries don't collide.
            if (accountId > 0)
                prefs.PutString("account_id", accountId.ToString()).PutString("account_username", "pilot" + accountId + "@example.com");
            prefs.Commit();
        }

        /// <summary>
        /// Each call builds a new application object, so a second Launch in the same test reads the
        /// data again.
        /// </summary>
        public static MainActivity Launch()
        {
            AndroidHost.Start(new LogbookProApplication());
            return AndroidHost.Launch<MainActivity>();
        }

        public static string Text(string id) => AndroidHost.FindView<TextView>(id).Text;

        /// <summary>
        /// Joins the four home counters in a fixed order: certificate, rating, history, flight,
        /// e.g. "3,1,0,2".
        /// </summary>
        public static string Counters() => string.Join(",", new[] { "CertificateCounter", "RatingCounter", "HistoryCounter", "FlightCounter" }.Select(Text));

        /// <summary>
        /// Null when no dialog is open.
        /// </summary>
        public static string DialogTitle => AndroidHost.TopDialog?.HostTitle;

        /// <summary>
        /// Each call adds one certificate with a fresh RowGuid. The synced flag decides which
        /// home-counter modes count it.
        /// </summary>
        public static void AddCertificate(bool synced) => SQLDatabase.Main.Insert(new CertificateTable { Grade = "Private", RowGuid = Guid.NewGuid().ToString(), IsSynced = synced });

        /// <summary>
        /// Writes a minimal dataset with one sync date and one active aircraft. The paid-sync test
        /// expects that same sync date back as PCDataSyncDate.
        /// </summary>
        public static void WritePCData() => File.WriteAllText(Utils.PCDataFilename, "<NewDataSet><tblLookback><SyncDate>12/01/2026</SyncDate></tblLookback><PDAAircraft><Aircraft>C172</Aircraft><Active>true</Active></PDAAircraft></NewDataSet>");
    }

    [Collection("Server")]
    public class AppStartTests
    {
        /// <summary>
        /// EULA not accepted, so it is shown first. Fresh also left the wizard undone, so accepting
        /// it leads straight to the wizard.
        /// </summary>
        [Fact]
        public void FirstStart_ShowsTheEula_AndAcceptOpensTheStartupWizard()
        {
            AppDevice.Fresh(eulaAccepted: false);
            AppDevice.Launch();
            Assert.Equal("License Agreement", AppDevice.DialogTitle);
            Assert.Contains("End User License Agreement", AndroidHost.TopDialog.HostMessage);

            AndroidHost.Answer("ACCEPT");

            Assert.Equal("Getting Started", AppDevice.DialogTitle);
            Assert.True(AndroidHost.Preferences("PREFERENCES_EULA").GetBoolean("PREFERENCE_EULA_ACCEPTED", false));
        }

        [Fact]
        public void DecliningTheEula_QuitsTheApp()
        {
            // After a decline no activity remains and the stored flag is still false.
            AppDevice.Fresh(eulaAccepted: false);
            AppDevice.Launch();

            AndroidHost.Answer("DECLINE");

            Assert.Null(AndroidHost.CurrentActivity);
            Assert.False(AndroidHost.Preferences("PREFERENCES_EULA").GetBoolean("PREFERENCE_EULA_ACCEPTED", false));
        }
    }

    [Collection("Server")]
    public class AppHomeTests
    {
        /// <summary>
        /// Seeded rows: three certificates (two synced), one rating left with its default sync
        /// flag, no history and two flights (one synced). Mode 0 counts every row (3,1,0,2). Mode 1
        /// counts unsynced rows (1,1,0,1), so the rating counts as unsynced. Mode 2 counts synced
        /// rows (2,0,0,1).
        /// </summary>
        [Theory]
        [InlineData("0", "3,1,0,2")]
        [InlineData("1", "1,1,0,1")]
        [InlineData("2", "2,0,0,1")]
        public void Counters_FollowTheTablesAndTheHomeScreenCounterSetting(string mode, string expected)
        {
            AppDevice.Fresh(counterMode: mode);
            AppDevice.AddCertificate(true); AppDevice.AddCertificate(true); AppDevice.AddCertificate(false);
            SQLDatabase.Main.Insert(new RatingTable { Category = "Instrument", RowGuid = Guid.NewGuid().ToString() });
            SQLDatabase.Main.Insert(new FlightTable { Aircraft = "C172", RowGuid = Guid.NewGuid().ToString(), Flown = true, IsSynced = true });
            SQLDatabase.Main.Insert(new FlightTable { Aircraft = "C172", RowGuid = Guid.NewGuid().ToString(), Flown = true });

            AppDevice.Launch();

            Assert.Equal(expected, AppDevice.Counters());
        }

        /// <summary>
        /// The first activity is closed with Back before a second one opens. The event is raised on
        /// the host's thread, and only the shown screen must pick up the new unsynced certificate;
        /// the closed one keeps its 0.
        /// </summary>
        [Fact]
        public void ASync_RefreshesTheHomeScreenShown_NotOneClosedBefore()
        {
            AppDevice.Fresh();
            var closed = AppDevice.Launch();
            AndroidHost.Back();
            var shown = AndroidHost.Launch<MainActivity>();
            AppDevice.AddCertificate(false);

            AndroidHost.Run(() => ((LogbookProApplication)shown.Application).RaiseSyncCompleted(true));

            Assert.Equal("1", AppDevice.Text("CertificateCounter"));
            Assert.Equal("0", closed.FindViewById<TextView>(AndroidHost.Id("CertificateCounter")).Text);
        }

        /// <summary>
        /// With no rows, the first launch shows an empty caption. Only LogID -2 rows count toward
        /// the home sum: 2330 to 0045 wraps midnight for 75 minutes, plus 30 minutes, gives 105
        /// minutes, or 1.75 hours. The LogID 7 row (4 hours) is ignored. The expected text uses the
        /// same N1 format, so the current culture doesn't matter.
        /// </summary>
        [Fact]
        public void TimeCalcCaption_SumsTheHomeRowsSegments()
        {
            AppDevice.Fresh();
            AppDevice.Launch();
            Assert.Equal("", AppDevice.Text("TimeCalcValue"));

            TimeCalcTable.Add(new TimeCalcTable { LogID = -2, StartTime = "2330", EndTime = "0045" }); // 75 min past midnight
            TimeCalcTable.Add(new TimeCalcTable { LogID = -2, StartTime = "1000", EndTime = "1030" });
            TimeCalcTable.Add(new TimeCalcTable { LogID = 7, StartTime = "0800", EndTime = "1200" });
            AppDevice.Launch();

            Assert.Equal((1.75m).ToString("N1"), AppDevice.Text("TimeCalcValue"));
        }

        /// <summary>
        /// With an account but no PC data, the row is gated. Once WritePCData has written the file,
        /// the same click opens the screen.
        /// </summary>
        [Fact]
        public void GatedRow_WithoutPCData_AsksToSync_AndWithPCData_OpensItsScreen()
        {
            AppDevice.Fresh(accountId: 3101);
            AppDevice.Launch();
            AndroidHost.Click("CertificatesRow");
            Assert.Equal("Sync Required", AppDevice.DialogTitle);
            AndroidHost.Answer("No");

            AppDevice.WritePCData();
            AndroidHost.Click("CertificatesRow");

            Assert.IsType<CertificatesActivity>(AndroidHost.CurrentActivity);
        }

        /// <summary>
        /// A view intent with the shortcut URI goes straight to a new flight. The lookback-report
        /// shortcut needs PC data, which Fresh removed, so it asks for a sync.
        /// </summary>
        [Fact]
        public void Shortcut_AddFlight_OpensANewFlight_AndAGatedOneAsksToSync()
        {
            AppDevice.Fresh(accountId: 3102);
            AndroidHost.Start(new LogbookProApplication());
            AndroidHost.Launch<MainActivity>(new Intent(Intent.ActionView, Android.Net.Uri.Parse("logbookpro://shortcut/addflight")));
            Assert.IsType<FlightActivity>(AndroidHost.CurrentActivity);

            AndroidHost.Back();
            AndroidHost.Start(new LogbookProApplication());
            AndroidHost.Launch<MainActivity>(new Intent(Intent.ActionView, Android.Net.Uri.Parse("logbookpro://shortcut/lookbackreport")));
            Assert.Equal("Sync Required", AppDevice.DialogTitle);
        }

        /// <summary>
        /// The kept flight has an endorser signature and survives the purge. LogID is read back
        /// after Insert. Each flight has one 0800 to 0900 segment (1 hour), so the kept one sums to
        /// 1 and the purged one to 0.
        /// </summary>
        [Fact]
        public void FlightPurge_AlsoDeletesTheTimeCalcRowsOfThePurgedFlights()
        {
            AppDevice.Fresh();
            var kept = new FlightTable { RowGuid = Guid.NewGuid().ToString(), EndorserSignature = "signed" };
            var purged = new FlightTable { RowGuid = Guid.NewGuid().ToString() };
            SQLDatabase.Main.Insert(kept); SQLDatabase.Main.Insert(purged);
            TimeCalcTable.Add(new TimeCalcTable { LogID = kept.LogID, StartTime = "0800", EndTime = "0900" });
            TimeCalcTable.Add(new TimeCalcTable { LogID = purged.LogID, StartTime = "0800", EndTime = "0900" });

            FlightTable.Purge();

            Assert.Equal(0m, TimeCalcTable.GetTimeCalcDuration(purged.LogID));
            Assert.Equal(1m, TimeCalcTable.GetTimeCalcDuration(kept.LogID));
        }
    }

    [Collection("Server")]
    public class AppSyncTests
    {
        /// <summary>
        /// Supplies the folder where the server stores what the app sends.
        /// </summary>
        readonly ServerFixture server;
        public AppSyncTests(ServerFixture server) { this.server = server; }

        /// <summary>
        /// Account 3201 was never marked paid, so the sync is refused. No PC data is written and
        /// the unsynced certificate still counts in mode 1.
        /// </summary>
        [Fact]
        public void Sync_Unpaid_ShowsSubscriptionExpired_AndSavesNothing()
        {
            AppDevice.Fresh(accountId: 3201, counterMode: "1");
            AppDevice.AddCertificate(false);
            AppDevice.Launch();

            AndroidHost.Menu("menu_sync");

            Assert.Equal("Subscription Expired", AppDevice.DialogTitle);
            Assert.False(Utils.PCDataExists);
            Assert.Equal("1", AppDevice.Text("CertificateCounter"));
        }

        /// <summary>
        /// Before the sync, mode 1 counts two unsynced certificates: the Private one and the
        /// endorsed CFI one. After the sync both are marked synced and the counter reads 0. The
        /// server keeps the upload in sync/&lt;accountId&gt;.xml and the endorsement in
        /// endorsements.json. Because PC data now exists, the certificates row opens without
        /// asking.
        /// </summary>
        [Fact]
        public void Sync_Paid_UploadsTheChangesAndEndorsements_SavesThePCData_AndRefreshesTheCounters()
        {
            SoapBilling.SetPaid(3202, Plan.CloudSync, DateTime.UtcNow.AddDays(30));
            AppDevice.Fresh(accountId: 3202, counterMode: "1");
            AppDevice.AddCertificate(false);
            SQLDatabase.Main.Insert(new FlightTable { AircraftIdent = "N737LB", RowGuid = Guid.NewGuid().ToString(), Flown = true, LogDate = DateTime.Today,
                TimeOUT = DateTime.Today.AddHours(8), TimeIN = DateTime.Today.AddHours(10), Duration = 2m, Field10 = true });
            var endorsed = new CertificateTable { Grade = "CFI", RowGuid = Guid.NewGuid().ToString(), HasEndorsement = true,
                Endorsement = "Solo cross-country", EndorserName = "J. Instructor", EndorsementDate = DateTime.Today };
            SQLDatabase.Main.Insert(endorsed);
            AppDevice.Launch();
            Assert.Equal("2", AppDevice.Text("CertificateCounter"));

            AndroidHost.Menu("menu_sync");

            Assert.Contains("Sync Completed", AndroidHost.Toasts);
            Assert.True(Utils.PCDataExists);
            Assert.Equal("0", AppDevice.Text("CertificateCounter"));
            Assert.Equal("12/01/2026", ((LogbookProApplication)AndroidHost.Application).PCDataSyncDate);
            var account = File.ReadAllText(Path.Combine(server.Folder, "sync", "3202.xml"));
            Assert.Contains("<Grade>Private</Grade>", account);
            Assert.Contains("<AircraftIdent>N737LB</AircraftIdent>", account); // every column LoadUnsynced writes is in schema.xml
            Assert.Contains("<loc>", File.ReadAllText(Utils.SiteMapFilename)); // the site map came with the sync
            // the endorsement went to the LogbookPro web API and is marked synced
            Assert.Contains("Solo cross-country", File.ReadAllText(Path.Combine(server.Folder, "endorsements.json")));
            Assert.Empty(CertificateTable.GetUnsyncedEndorsements());
            AndroidHost.Click("CertificatesRow");
            Assert.IsType<CertificatesActivity>(AndroidHost.CurrentActivity);
        }

        /// <summary>
        /// Only the EULA and wizard texts are copied into the new assets folder, which leaves the
        /// sync without its schema asset so it fails. Overwrite is on so an existing copy doesn't
        /// throw.
        /// </summary>
        [Fact]
        public void FailedSync_TakesTheSpinnerDown()
        {
            AppDevice.Fresh(accountId: 3203);
            var assets = Path.Combine(AppDevice.Root, "assets-without-schema");
            Directory.CreateDirectory(assets);
            foreach (var name in new[] { "EULA.txt", "startupwizard.txt" })
                File.Copy(Path.Combine(AppDevice.App001, "Assets", name), Path.Combine(assets, name), true);
            AndroidHost.AssetsRoot = assets;
            AppDevice.Launch();

            AndroidHost.Menu("menu_sync");

            // The progress dialog must be gone after the failure, and no PC data is saved.
            Assert.DoesNotContain(AndroidHost.Dialogs, d => d is ProgressDialog);
            Assert.False(Utils.PCDataExists);
        }
    }

    [Collection("Server")]
    public class AppWeatherTests
    {
        [Fact]
        public void Search_ShowsTheServersReportForTheCodes()
        {
            AppDevice.Fresh();
            AppDevice.Launch();
            // The search runs on the weather screen, which the home row opens.
            AndroidHost.Click("WeatherRow");

            AndroidHost.Type("textICAO", "KRIC");
            AndroidHost.Click("buttonSearch");

            Assert.IsType<WeatherActivity>(AndroidHost.CurrentActivity);
            Assert.Contains("KRIC", AppDevice.Text("textResults"));
        }

        /// <summary>
        /// Both location permissions are granted and the position is fixed. Preference "0" expects
        /// the short code and "1" the four-letter one for the same closest airport.
        /// </summary>
        [Theory]
        [InlineData("0", "RIC")]
        [InlineData("1", "KRIC")]
        public void NearestAirport_AddsTheClosestAirportsCodeOfThePreferredKind(string priority, string expected)
        {
            AppDevice.Fresh();
            AndroidHost.Preferences().Edit().PutString("nearbyairportidpriority", priority).Commit();
            AndroidHost.Device.Grant(Android.Manifest.Permission.AccessFineLocation, Android.Manifest.Permission.AccessCoarseLocation);
            AndroidHost.Device.SetLocation(37.51, -77.32);
            AppDevice.Launch();
            AndroidHost.Click("WeatherRow");

            AndroidHost.Click("buttonNearestAirport");

            Assert.Equal(expected, AppDevice.Text("textICAO"));
        }
    }

    [Collection("Server")]
    public class AppReviewAndUpdateTests
    {
        readonly ServerFixture server;
        public AppReviewAndUpdateTests(ServerFixture server) { this.server = server; }

        [Fact]
        public void AResume_AsksForAReview_AndOnceAskedTheNextChecksForAnUpdate()
        {
            // The server's update list offers a version above the app's. The finally block deletes
            // it so no other test sees an update.
            File.WriteAllText(server.PathOf("updates.csv"), "appId,version,title,url\n601,99.0.0,Logbook Pro Mobile 99,http://localhost/lbp.apk\n");
            try
            {
                // Calls accumulates across tests, so it is cleared before the first launch.
                CrossStoreReview.ClearCalls();
                AppDevice.Fresh();
                // last asked for a review, and last checked for an update, long ago
                AndroidHost.Preferences().Edit().PutString("ReviewDate", "01/01/2020").PutString("LastUpdateCheck", "01/01/2020").Commit();
                // The stored review and update dates are both old, so both are due. The launch
                // only requests a review.
                AppDevice.Launch();
                Assert.Equal(new[] { "RequestReview(testMode: False)" }, CrossStoreReview.Calls);

                // Leaving Settings resumes the main screen. With the review already asked, this
                // resume checks for the update and shows the offered version's title. Answering
                // Yes opens the store listing.
                AndroidHost.Click("SettingsRow");
                AndroidHost.Back();

                Assert.Equal("Logbook Pro Mobile 99", AppDevice.DialogTitle);
                AndroidHost.Answer("Yes");
                Assert.Equal("OpenStoreListing(com.logbookpro.android)", CrossStoreReview.Calls.Last());
            }
            finally
            {
                File.Delete(server.PathOf("updates.csv"));
            }
        }
    }
}
