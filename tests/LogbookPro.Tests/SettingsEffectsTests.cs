/*
 * Drives the app through AndroidHost after seeding data: rows inserted into SQLDatabase.Main,
 * trips saved on the server, stored preferences or AccountDevice settings. It then checks what the
 * screens show and what the app stored. The list tests read the RecordList adapter. The importer
 * test checks the flight the import creates. The home test toggles a setting in the UI and returns
 * to the main screen.
 */
using System;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using GaldaBex.Schemas;
using LogbookPro.ReplacementServer;
using LogbookPro.ReplacementServer.Soap;
using Xunit;

namespace LogbookPro.Tests
{
    // Settings read by the record lists, the schedule importer and the home screen, seen through those screens.
    [Collection("Server")]
    public class SettingsListFilterTests
    {
        static string[] Items()
        {
            // Assumes the record list's adapter is an ArrayAdapter of strings; the cast throws if
            // a screen uses another adapter.
            var adapter = (ArrayAdapter<string>)AndroidHost.FindView<ListView>("RecordList").Adapter;
            return Enumerable.Range(0, adapter.Count).Select(adapter.GetItem).ToArray();
        }

        [Fact]
        public void FlightList_PendingPicked_ShowsTheFlightsNotYetFlown_AndKeepsTheChoice()
        {
            RecordsTests.Start();
            SQLDatabase.Main.Insert(new FlightTable { Aircraft = "C172", Flown = true, RowGuid = "a" });
            SQLDatabase.Main.Insert(new FlightTable { Aircraft = "B737", Flown = false, RowGuid = "b" });
            AndroidHost.Click("LogRow");
            // Both flights are listed before any filter is picked.
            Assert.Equal(2, Items().Length);

            // Position 3 of the spinner is expected to be the pending choice, as the next asserts
            // show.
            AndroidHost.ClickItem("FilterSpinner", 3);

            Assert.Contains("B737", Assert.Single(Items()));
            // Picking the filter also saves it in the account's settings.
            Assert.Equal(FilterMode.Pending, AccountDevice.Settings.FlightFilterOption);
        }

        [Theory]
        [InlineData(FilterMode.NotSynced, "Unsynced")]
        [InlineData(FilterMode.Synced, "Synced")]
        public void CertificateList_ShowsOnlyTheSyncStateItsFilterKeeps(FilterMode filter, string expected)
        {
            RecordsTests.Start();
            SQLDatabase.Main.Insert(new CertificateTable { Grade = "Synced", IsSynced = true, RowGuid = "a" });
            SQLDatabase.Main.Insert(new CertificateTable { Grade = "Unsynced", IsSynced = false, RowGuid = "b" });
            // Set before the list opens, so the screen must read the stored filter when it starts.
            AccountDevice.Settings.CertificateFilterOption = filter;

            AndroidHost.Click("CertificatesRow");

            // Each row text begins with the certificate's Grade followed by a space.
            Assert.StartsWith(expected + " ", Assert.Single(Items()));
            // The certificate filter spinner offers three choices.
            Assert.Equal(3, AndroidHost.FindView<Spinner>("FilterSpinner").Adapter.Count);
        }
    }

    [Collection("Server")]
    public class SettingsImporterTests
    {
        readonly ServerFixture server;
        public SettingsImporterTests(ServerFixture server) { this.server = server; }

        [Theory]
        [InlineData(3701, true, 1.5)]
        [InlineData(3702, false, 0)]
        public void AutoNight_GivesImportedLegsTheirNightTime_FromTheAirportsCoordinates(int account, bool autoNight, double night)
        {
            // 21:00 to 22:30 EST, long after dusk at both ends.
            var day = new DateTime(2026, 11, 20, 0, 0, 0, DateTimeKind.Utc);
            // day + 26 h is 02:00 UTC on 21 November and day + 27.5 h is 03:30 UTC, a leg of 1.5
            // hours.
            var leg = new LegDTO { LegId = 1, Dep = "KRIC", Des = "KJFK", FlightNumber = "77", OutDateTimeUtc = day.AddHours(26), InDateTimeUtc = day.AddHours(27.5) };
            var trip = new TripDTO { TripId = 5, TripNumber = "N5", StartDate = day, Days1 = new[] { new DayDTO { DayId = 1, TripId = 5, Legs1 = new[] { leg } } } };
            // Each theory case uses its own account, so trips saved for one case are not imported
            // by the other.
            ScheduleService.SaveTrips(new DataStore(server.Folder), account, new[] { trip });
            // The account needs a paid ScheduleImporter plan, here running 30 days past now.
            SoapBilling.SetPaid(account, GaldaBex.Models.SubscriptionPlan.ScheduleImporter, DateTime.UtcNow.AddDays(30));
            AppDevice.Fresh(accountId: account);
            AppDevice.WritePCData();
            // Preferences are written before Launch, so the importer reads the default aircraft
            // type and the auto-night switch from them.
            AndroidHost.Preferences().Edit().PutString("si_defaulttype", "C172").PutBoolean("si_enableautonight", autoNight).Commit();
            AppDevice.Launch();
            AndroidHost.Click("ScheduleImporterRow");

            AndroidHost.Click("buttonImportTrips");

            var flight = Assert.Single(SQLDatabase.Main.Table<FlightTable>().ToList());
            // With auto-night on, the whole 1.5 h leg counts as night; with it off, night stays 0
            // while the duration is still 1.5.
            Assert.Equal((1.5m, (decimal)night), (flight.Duration, flight.CondNight));
        }
    }

    [Collection("Server")]
    public class SettingsHomeTests
    {
        [Fact]
        public void HideEndorsements_FromTheGeneralSettings_HidesTheMyEndorsementsRow()
        {
            AppDevice.Fresh();
            AppDevice.Launch();
            Assert.Equal(ViewStates.Visible, AndroidHost.FindView("MyEndorsementsRow").Visibility);
            AndroidHost.Click("SettingsRow");
            AndroidHost.Click("settings_general");

            AndroidHost.Click("hideendorsements");
            // Two Back presses leave the general settings and then the settings screen, returning
            // to MainActivity.
            AndroidHost.Back();
            AndroidHost.Back();

            Assert.IsType<MainActivity>(AccountDevice.Screen);
            Assert.Equal(ViewStates.Gone, AndroidHost.FindView<TableRow>("MyEndorsementsRow").Visibility);
        }
    }
}
