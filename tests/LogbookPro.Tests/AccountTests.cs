using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Widget;
using GaldaBex.Schemas;
using LogbookPro.ReplacementServer;
using LogbookPro.ReplacementServer.Soap;
using Xunit;

namespace LogbookPro.Tests
{
    // The account, settings and PC-data screens, each reached from the home screen as a user does.
    static class AccountDevice
    {
        /// <summary>
        /// Shortcuts to the running application, its settings and the activity on top; Screen is
        /// null once the app has quit.
        /// </summary>
        public static LogbookProApplication App => (LogbookProApplication)AndroidHost.Application;
        public static SettingsFactory Settings => App.Settings;
        public static Activity Screen => AndroidHost.CurrentActivity;
    }

    /// <summary>
    /// Every class here is in the "Server" collection, so xUnit runs them one at a time and shares
    /// that collection's fixture, which matters because AndroidHost and SoapBilling are static.
    /// </summary>
    [Collection("Server")]
    public class AccountLoginTests
    {
        [Fact]
        public void SignIn_StoresTheAccount_AndTheHomeScreenSyncs()
        {
            AppDevice.Fresh();
            AppDevice.Launch();
            AndroidHost.Menu("menu_sync");
            // Syncing with no account stored sends the user to the login screen first.
            Assert.IsType<LoginActivity>(AccountDevice.Screen);

            AndroidHost.Type("textAccountId", "3301");
            AndroidHost.Type("textUsername", "pilot3301@example.com");
            AndroidHost.Click("buttonSignIn");

            Assert.IsType<MainActivity>(AccountDevice.Screen);
            Assert.Equal((3301, "pilot3301@example.com"), (AccountDevice.Settings.AccountID, AccountDevice.Settings.AccountUsername));
            // Account 3301 is never set paid, so the server's SynchronizeExEx returns only an
            // empty ActiveSubscriptions table beside NoData; that dialog is the sign that the sync
            // reached the server.
            Assert.Equal("Subscription Expired", AppDevice.DialogTitle); // the sync ran (unpaid account)
        }

        [Fact]
        public void SignIn_WithoutAWholeAccountId_KeepsTheScreenAndTheSettings()
        {
            AppDevice.Fresh();
            AppDevice.Launch();
            AndroidHost.Menu("menu_sync");

            // An empty id is not a whole number, so sign-in must stop here and leave AccountID at
            // its fresh value of 0.
            AndroidHost.Type("textAccountId", "");
            AndroidHost.Type("textUsername", "pilot@example.com");
            AndroidHost.Click("buttonSignIn");

            Assert.Equal("Account Info Needed", AppDevice.DialogTitle);
            Assert.IsType<LoginActivity>(AccountDevice.Screen);
            Assert.Equal(0, AccountDevice.Settings.AccountID);
        }
    }

    [Collection("Server")]
    public class AccountPasswordTests
    {
        static void StartWithPassword()
        {
            AppDevice.Fresh(accountId: 3303);
            AppDevice.WritePCData();
            // Both the password and its confirmation are stored before launch, so the password
            // screen opens first instead of the home screen.
            AndroidHost.Preferences().Edit().PutString("security_password", "secret").PutString("security_password_confirm", "secret").Commit();
            AppDevice.Launch();
        }

        [Fact]
        public void Password_OnlyTheOneTheSettingsHoldOpensTheApp()
        {
            StartWithPassword();
            Assert.IsType<PasswordActivity>(AccountDevice.Screen);

            AndroidHost.Type("textPassword", "wrong");
            AndroidHost.Click("buttonOk");
            Assert.Equal("Incorrect Password", AppDevice.DialogTitle);
            AndroidHost.Answer("OK");
            Assert.IsType<PasswordActivity>(AccountDevice.Screen);

            // With a trailing space the entry still opens the app, so surrounding whitespace must
            // not count against the stored password.
            AndroidHost.Type("textPassword", "secret ");
            AndroidHost.Click("buttonOk");
            Assert.IsType<MainActivity>(AccountDevice.Screen);
        }

        [Fact]
        public void Password_BackQuitsTheApp()
        {
            StartWithPassword();

            AndroidHost.Back();

            // Back on the password screen closes the app rather than revealing the home screen,
            // leaving no current activity.
            Assert.Null(AccountDevice.Screen);
        }
    }

    [Collection("Server")]
    public class AccountSettingsTests
    {
        [Fact]
        public void Settings_OpensEachPreferencesScreen()
        {
            AppDevice.Fresh();
            AppDevice.Launch();
            AndroidHost.Click("SettingsRow");
            Assert.IsType<SettingsActivity>(AccountDevice.Screen);

            // Each preferences key paired with the activity its row must open; the loop clicks it
            // from SettingsActivity and goes back each time.
            var screens = new (string key, Type type)[]
            {
                ("settings_general", typeof(PreferencesGeneral)), ("settings_flightlog", typeof(PreferencesFlightLog)),
                ("settings_flightloglayout", typeof(PreferencesFlightLogLayout)), ("settings_datasort", typeof(PreferencesDataSort)),
                ("settings_calendar", typeof(PreferencesCalendar)), ("settings_si", typeof(PreferencesSI)),
            };
            foreach (var (key, type) in screens)
            {
                AndroidHost.Click(key);
                Assert.IsType(type, AccountDevice.Screen);
                if (type == typeof(PreferencesFlightLog)) // every summary is set on open, the nearby-airport code's too
                    Assert.Equal("IATA", AndroidHost.FindPreference("nearbyairportidpriority").Summary);
                AndroidHost.Back();
            }
            Assert.IsType<SettingsActivity>(AccountDevice.Screen);
        }

        [Fact]
        public void ChangingTheAccount_OffersASyncOnReturn()
        {
            AppDevice.Fresh(accountId: 3304);
            AppDevice.Launch();
            AndroidHost.Click("SettingsRow");

            // Typing a new id and leaving settings stores the id, and the changed account is what
            // triggers the sync offer.
            AndroidHost.Type("account_id", "3305");
            AndroidHost.Back();

            Assert.Equal(3305, AccountDevice.Settings.AccountID);
            Assert.Equal("Sync Settings Changed", AppDevice.DialogTitle);
        }

        [Fact]
        public void AnAccountIdThatIsNoNumber_IsClearedRatherThanKept()
        {
            AppDevice.Fresh(accountId: 3306);
            AppDevice.Launch();
            AndroidHost.Click("SettingsRow");

            // 99999999999 is above int.MaxValue (2147483647), so it cannot parse as an int even
            // though it holds only digits.
            AndroidHost.Type("account_id", "99999999999"); // digits only, as the keyboard gives, but past a whole number

            Assert.Equal("Account ID", AppDevice.DialogTitle);
            Assert.Equal(0, AccountDevice.Settings.AccountID);
        }
    }

    [Collection("Server")]
    public class AccountTimeZoneTests
    {
        [Fact]
        public void CustomMode_PicksTheZoneTheSettingsKeep()
        {
            AppDevice.Fresh();
            AppDevice.Launch();
            AndroidHost.Click("SettingsRow");
            AndroidHost.Click("settings_general");

            // Timezone mode 2 opens the zone picker; the filter narrows the list and item 0 is
            // expected to be New York.
            AndroidHost.Type("timezone_mode", "2");
            Assert.IsType<TimeZoneActivity>(AccountDevice.Screen);
            AndroidHost.Type("textTimeZoneFilter", "new york");
            AndroidHost.ClickItem("listTimeZones", 0);

            Assert.IsType<PreferencesGeneral>(AccountDevice.Screen);
            Assert.Equal("America/New_York", AccountDevice.Settings.CustomTimeZone);
            Assert.Contains("America/New_York", AndroidHost.FindPreference("timezone_mode").Summary);
        }

        [Fact]
        public void SyncTimeZone_BackResetsItToUtc()
        {
            AppDevice.Fresh();
            AppDevice.Launch();
            AndroidHost.Click("SettingsRow");

            // Leaving the picker without choosing must reset the sync zone mode to 1 (UTC) and say
            // so.
            AndroidHost.Type("sync_timezone_mode", "2");
            Assert.IsType<TimeZoneActivity>(AccountDevice.Screen);
            AndroidHost.Back();

            Assert.Equal("Time Zone Reset", AppDevice.DialogTitle);
            Assert.Equal(1, AccountDevice.Settings.SyncTimeZoneMode);
        }
    }

    [Collection("Server")]
    public class AccountInfoTests
    {
        [Fact]
        public void ContactUs_OpensTheAboutScreen_WhoseButtonMailsAnInquiry()
        {
            AppDevice.Fresh();
            AppDevice.Launch();
            AndroidHost.Click("ContactUsRow");
            Assert.IsType<AboutActivity>(AccountDevice.Screen);

            AndroidHost.Click("buttonContactUs");

            var mail = AndroidHost.SentIntents.Last();
            // The mail may be sent directly or wrapped in a chooser; the extra is read first and
            // the intent itself used when it is absent.
            Assert.Contains("sales@northwindlabs.example", ((Intent)mail.GetParcelableExtra(Intent.ExtraIntent) ?? mail).GetStringArrayExtra(Intent.ExtraEmail));

            // A bug report attaches the event log through the app's file provider.
            Assert.True(File.Exists(GaldaBex.Logging.Lite.LogHelper.EventLogFilename));
            AndroidHost.Click("buttonBugReport");
            // The bug report is expected to be wrapped, so the inner intent is taken without a
            // fallback.
            var report = (Intent)AndroidHost.SentIntents.Last().GetParcelableExtra(Intent.ExtraIntent);
            Assert.StartsWith("content://com.logbookpro.android.fileprovider/", report.GetParcelableExtra(Intent.ExtraStream).ToString());
        }

        [Fact]
        public void MyAccount_ShowsTheAccountAndItsSubscriptions()
        {
            AppDevice.Fresh(accountId: 3307);
            AppDevice.Launch();
            // The OK answer dismisses the "Subscription Expired" dialog the unpaid sync raises.
            AndroidHost.Menu("menu_sync"); // unpaid: the sync resets the stored expiry to "none"
            AndroidHost.Answer("OK");

            AndroidHost.Click("MyAccountRow");

            Assert.Contains("Account ID: 3307", AppDevice.Text("textAccount"));
            // After an unpaid sync no expiry is known, so the screen asks for a sync instead of
            // showing a date.
            Assert.Contains("Logbook Pro Mobile Expires: Sync Required", AppDevice.Text("textSubscriptions"));
        }
    }

    [Collection("Server")]
    public class AccountPCDataTests
    {
        /// <summary>
        /// A minimal PC-data file: one currency item and two aircraft types, both active, with C172
        /// listed before B737.
        /// </summary>
        const string PCData = "<NewDataSet>" +
            "<tblCurrency><Item>Night Passengers</Item><Expiration>01/15/2020</Expiration></tblCurrency>" +
            "<PDAAircraft><Aircraft>C172</Aircraft><Active>true</Active></PDAAircraft>" +
            "<PDAAircraft><Aircraft>B737</Aircraft><Active>true</Active></PDAAircraft></NewDataSet>";

        static void Start()
        {
            AppDevice.Fresh(accountId: 3401);
            File.WriteAllText(Utils.PCDataFilename, PCData);
            AppDevice.Launch();
        }

        [Fact]
        public void Lookback_AfterAPaidSync_ShowsTheSyncedRows_WithoutTheirSyncDate()
        {
            // Paid is set before launch so the sync finds an unexpired CloudSync plan and returns
            // the account's data, seeded from pcdata.xml.
            SoapBilling.SetPaid(3403, GaldaBex.Models.SubscriptionPlan.CloudSync, DateTime.UtcNow.AddDays(30));
            AppDevice.Fresh(accountId: 3403);
            AppDevice.Launch();
            AndroidHost.Menu("menu_sync"); // saves the account's PC data (the server's pcdata.xml)

            AndroidHost.Click("LookbackRow");

            Assert.IsType<LookbackActivity>(AccountDevice.Screen);
            string text = AndroidHost.Render();
            Assert.Contains("Last 90 Days", text);
            Assert.Contains("Total: 42.5", text);
            // The values checked come from the server's pcdata.xml seed.
            Assert.DoesNotContain("12/01/2026", text); // the row holding only the SyncDate is no section
        }

        [Fact]
        public void Currency_ShowsEachItemWithItsExpiration()
        {
            Start();

            AndroidHost.Click("CurrencyRow");

            Assert.IsType<CurrencyActivity>(AccountDevice.Screen);
            string text = AndroidHost.Render();
            Assert.Contains("Night Passengers", text);
            Assert.Contains("Expiration: 01/15/2020", text);
        }

        [Fact]
        public void ReportScreen_WithoutItsTable_SaysToSync()
        {
            AppDevice.Fresh(accountId: 3402);
            AppDevice.WritePCData();
            AppDevice.Launch();

            AndroidHost.Click("CurrencyRow");

            Assert.Contains("No data. Sync Logbook Pro PC", AndroidHost.Render());
        }

        [Fact]
        public void MyAircraft_TappingATypeSwitchesItActiveOrInactive()
        {
            Start();
            AndroidHost.Click("MyAircraftRow");
            Assert.Contains("B737 (Active)", AndroidHost.Render());

            // Index 0 is B737, so the list puts B737 ahead of C172 although the file lists C172
            // first.
            AndroidHost.ClickItem("listAircraft", 0);

            Assert.Contains("B737 (Inactive)", AndroidHost.Render());
            Assert.Equal(new[] { "C172" }, DBHelper.ActiveAircraftTypes);
            DBHelper.Reset();
            // Reset drops what DBHelper holds in memory; the same answer afterwards shows the
            // change was written to the PC-data file.
            Assert.Equal(new[] { "C172" }, DBHelper.ActiveAircraftTypes); // kept in the PC-data file
        }

        [Fact]
        public void Directory_ListsTheSiteMapsPages_AndOpensOne()
        {
            AppDevice.Fresh();
            File.WriteAllText(Utils.SiteMapFilename, "<urlset xmlns=\"http://www.sitemaps.org/schemas/sitemap/0.9\"><url><loc>http://localhost:9000/help/</loc></url><url><loc>http://localhost:9000/help/sync</loc></url></urlset>");
            AppDevice.Launch();

            AndroidHost.Click("DirectoryRow");
            // The site map holds two pages; item 1 is the second, so the opened address is
            // /help/sync.
            AndroidHost.ClickItem("listDirectory", 1);

            Assert.Equal("http://localhost:9000/help/sync", AndroidHost.SentIntents.Last().Data.ToString());
        }
    }

    [Collection("Server")]
    public class AccountSkyViewTests
    {
        [Fact]
        public void SkyView_ShowsTheSunTimesAtTheDevicesPosition()
        {
            AppDevice.Fresh();
            AndroidHost.Device.Grant(Android.Manifest.Permission.AccessFineLocation, Android.Manifest.Permission.AccessCoarseLocation);
            // Both location permissions are granted first, otherwise the position could not be
            // read.
            AndroidHost.Device.SetLocation(37.51, -77.32);
            AppDevice.Launch();

            AndroidHost.Click("SkyViewRow");

            Assert.Equal("Position: 37.5100, -77.3200", AppDevice.Text("textPosition"));
            // The expected sunrise is computed with the same call at about the same moment, so the
            // HHmm text matches unless a minute boundary is crossed between them.
            var sun = GaldaBex.Core.SolarUtils.CalculateSun(37.51, -77.32, DateTime.UtcNow);
            Assert.Contains($"Sunrise: {sun.Sunrise:HHmm} UTC", AppDevice.Text("textSun"));
        }
    }

    [Collection("Server")]
    public class AccountScheduleImporterTests
    {
        readonly ServerFixture server;
        public AccountScheduleImporterTests(ServerFixture server) { this.server = server; }

        void Start(int account, string collation)
        {
            // A fixed UTC day makes the legs' times, and so their durations, exact: 12:00 to 13:30
            // gives 1.5 hours.
            var day = new DateTime(2026, 11, 20, 0, 0, 0, DateTimeKind.Utc);
            var legs = new[]
            {
                new LegDTO { LegId = 1, Dep = "KRIC", Des = "KATL", FlightNumber = "123", OutDateTimeUtc = day.AddHours(12), InDateTimeUtc = day.AddHours(13.5) },
                new LegDTO { LegId = 2, Dep = "KATL", Des = "KRIC", FlightNumber = "456", IsDeadhead = true, OutDateTimeUtc = day.AddHours(15), InDateTimeUtc = day.AddHours(16.5) },
            };
            var trip = new TripDTO { TripId = 9, TripNumber = "T9", StartDate = day, Days1 = new[] { new DayDTO { DayId = 1, TripId = 9, Hotel = "Airport Inn", Legs1 = legs } } };
            var later = new LegDTO { LegId = 1, Dep = "KRIC", Des = "KORF", FlightNumber = "789", OutDateTimeUtc = day.AddHours(18), InDateTimeUtc = day.AddHours(19) };
            var trip2 = new TripDTO { TripId = 10, TripNumber = "T10", StartDate = day, Days1 = new[] { new DayDTO { DayId = 1, TripId = 10, Legs1 = new[] { later } } } };
            // Writes trips/{account}.xml in the fixture's data folder, the file GetAllTripsDTO
            // reads for that user, so the importer sees trip T9 (two legs, the second a deadhead)
            // and trip T10 (one later leg).
            LogbookPro.ReplacementServer.Soap.ScheduleService.SaveTrips(new DataStore(server.Folder), account, new[] { trip, trip2 });
            AppDevice.Fresh(accountId: account);
            AppDevice.WritePCData();
            // The default aircraft type and the collation (0 by leg, 1 by day) vary per test; the
            // field mappings fix where flight number, trip number and hotel land.
            AndroidHost.Preferences().Edit().PutString("si_defaulttype", "C172").PutString("si_collation", collation)
                .PutString("si_map_flightno", "-1").PutString("si_map_tripno", "1").PutString("si_map_hotel", "0").Commit();
            AppDevice.Launch();
        }

        [Fact]
        public void Unsubscribed_TheImporterOffersNothing()
        {
            Start(3501, "0");

            AndroidHost.Click("ScheduleImporterRow");

            Assert.Equal("Subscription Required", AppDevice.DialogTitle);
            AndroidHost.Answer("OK");
            Assert.IsType<MainActivity>(AccountDevice.Screen);
        }

        [Fact]
        public void Import_ByLeg_AddsEachLegToTheFlightLogAsTheSettingsMapIt()
        {
            SoapBilling.SetPaid(3502, GaldaBex.Models.SubscriptionPlan.ScheduleImporter, DateTime.UtcNow.AddDays(30));
            Start(3502, "0");
            AndroidHost.Click("ScheduleImporterRow");
            Assert.Contains("T9:20NOV", AndroidHost.Render());
            string[] preview = AppDevice.Text("textTripPreview").Split('\n'); // the importer's columns over a row a leg
            Assert.Equal(Enum.GetNames<ScheduleImporterColumns>(), preview[0].Split(' ', StringSplitOptions.RemoveEmptyEntries));
            // One header line plus one row for each of the three legs: T9's two and T10's one.
            Assert.Equal(4, preview.Length);
            Assert.Equal(preview[0].IndexOf("Hotel"), preview[1].IndexOf("Airport Inn"));
            Assert.Equal(preview[0].IndexOf("DH"), preview[2].IndexOf("DH"));

            AndroidHost.Click("buttonImportTrips");

            Assert.Contains("3 flights imported", AndroidHost.Toasts);
            var flights = SQLDatabase.Main.Table<FlightTable>().OrderBy(f => f.TimeOUT).ToList();
            // The first leg becomes a flown C172 flight of 1.5 hours, with its flight number in
            // the remarks and its trip number in txtText1.
            Assert.Equal(("KRIC-KATL", "C172", 1.5m, "FNO 123", "T9", true), (flights[0].RouteFrom, flights[0].Aircraft, flights[0].Duration, flights[0].Remarks, flights[0].txtText1, flights[0].Flown));
            // The deadhead leg is logged under the aircraft type "Deadhead" with 0 duration
            // instead of its 1.5 hours, and that type is added to the aircraft list.
            Assert.Equal(("KATL-KRIC", "Deadhead", 0m, true), (flights[1].RouteFrom, flights[1].Aircraft, flights[1].Duration, flights[1].Deadhead));
            Assert.Contains("Deadhead", DBHelper.AircraftTypes);
        }

        [Fact]
        public void Import_ByDay_CollatesATripsLegsOfADayIntoOneFlight()
        {
            SoapBilling.SetPaid(3503, GaldaBex.Models.SubscriptionPlan.ScheduleImporter, DateTime.UtcNow.AddDays(30));
            Start(3503, "1");
            AndroidHost.Click("ScheduleImporterRow");

            AndroidHost.Click("buttonImportTrips");

            var flights = SQLDatabase.Main.Table<FlightTable>().OrderBy(f => f.TimeOUT).ToList();
            // T9's two legs that day become one flight: route KRIC-KATL-KRIC, both flight numbers,
            // and 1.5 + 0 = 1.5 hours, since the deadhead leg adds nothing.
            Assert.Equal(("KRIC-KATL-KRIC", 2, "123,456", 1.5m), (flights[0].RouteFrom, flights[0].Legs, flights[0].FlightNumber, flights[0].Duration));
            // T10's leg falls on the same day but in another trip, so by-day collation leaves it a
            // flight of its own, giving two flights in all.
            Assert.Equal(("KRIC-KORF", 2), (flights[1].RouteFrom, flights.Count)); // the other trip's leg that day stays its own
        }
    }
}
