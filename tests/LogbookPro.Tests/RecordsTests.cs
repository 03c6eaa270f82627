/*
 * Drives the app's record screens end to end through AndroidHost and AppDevice, then checks both
 * what the screens show and the rows kept in SQLDatabase.Main. Each test begins with Start, which
 * resets the device for one account, writes the PC data file that gives the aircraft types and
 * event periods, and launches the app. RecordsFlightSettingsTests builds on Start by committing
 * preferences before it opens a new flight editor. Items reads the strings behind a list's
 * adapter, and Inner reaches a view inside one editor control by its repeated inner id. Both
 * classes belong to the "Server" collection, so xUnit runs them one after another with the shared
 * ServerFixture rather than in parallel with the other tests in that collection.
 */
using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using Xunit;

namespace LogbookPro.Tests
{
    // The record screens (lists, editors, time calculator) as a user reaches them from the home screen, on the
    // stand-in host through AppDevice (AppTests.cs).
    [Collection("Server")]
    public class RecordsTests
    {
        /// <summary>
        /// The order matters: the reset comes first, and the PC data is written before Launch so
        /// the launched app can read it. A null pcData falls back to one active C172 and two
        /// events: Flight Review (id 1, 24 months, end of month) and Medical (id 2, 12 months, not
        /// end of month).
        /// </summary>
        internal static void Start(string pcData = null)
        {
            AppDevice.Fresh(accountId: 7001);
            // The period and eom values here are the ones
            // NewHistory_TakesItsDueDateFromTheEventsPeriod works its due dates from, so changing
            // them changes that test's expected dates.
            File.WriteAllText(Utils.PCDataFilename, pcData ?? "<NewDataSet><PDAAircraft><Aircraft>C172</Aircraft><Active>true</Active></PDAAircraft>" +
                "<PDAEventExpiration><expireitemid>1</expireitemid><event>Flight Review</event><period>24</period><eom>true</eom></PDAEventExpiration>" +
                "<PDAEventExpiration><expireitemid>2</expireitemid><event>Medical</event><period>12</period><eom>false</eom></PDAEventExpiration></NewDataSet>");
            AppDevice.Launch();
        }

        /// <summary>
        /// The items are read from the adapter rather than from the list's child views, so rows
        /// that are out of sight still count. The cast throws InvalidCastException if the list is
        /// backed by anything other than ArrayAdapter&lt;string&gt;.
        /// </summary>
        static string[] Items(string id = "RecordList")
        {
            var list = AndroidHost.FindView<ListView>(id);
            var adapter = (ArrayAdapter<string>)list.Adapter;
            // Each position from 0 to Count-1 is read once, so an empty adapter gives an empty
            // array, which Assert.Empty accepts.
            return Enumerable.Range(0, adapter.Count).Select(adapter.GetItem).ToArray();
        }

        /// <summary>A view inside one of the flight editor's controls (their inner ids repeat from control to control).</summary>
        internal static T Inner<T>(string control, string id) where T : View =>
            ((ViewGroup)AndroidHost.FindView(control)).FindViewById<T>(AndroidHost.Id(id));

        [Fact]
        public void NewCertificate_FromTheMenu_IsCountedAndListed()
        {
            Start();

            // The certificate editor is opened straight from the menu rather than from the list,
            // and saving returns to the home screen, where the counter is read.
            AndroidHost.Menu("menu_show_certificates");
            AndroidHost.Type("Grade", "Commercial");
            AndroidHost.Type("Number", "12345");
            AndroidHost.Click("dateEdit");
            AndroidHost.Answer("2020-02-03");
            AndroidHost.Click("SaveButton");

            Assert.Equal("1", AppDevice.Text("CertificateCounter"));
            AndroidHost.Click("CertificatesRow");
            // The answered date 2020-02-03 is listed in MM/dd/yyyy form as 02/03/2020, after the
            // grade and the number.
            Assert.Equal(new[] { "Commercial 12345 02/03/2020" }, Items());
            // A record saved on the device and not yet uploaded must have IsSynced false.
            Assert.False(SQLDatabase.Main.Table<CertificateTable>().Single().IsSynced);
        }

        [Fact]
        public void NewRating_FromTheList_IsListedAndCounted()
        {
            Start();
            AndroidHost.Click("RatingsRow");

            AndroidHost.Click("AddButton");
            AndroidHost.Type("Category", "Instrument Airplane");
            AndroidHost.Click("SaveButton");

            // A rating saved without a picked date takes today's date, which is why the expected
            // line is built from DateTime.Today.
            Assert.Equal($"Instrument Airplane {DateTime.Today:MM/dd/yyyy}", Assert.Single(Items()));
            AndroidHost.Back();
            Assert.Equal("1", AppDevice.Text("RatingCounter"));
        }

        [Fact]
        public void ARatingSavedAgainWhileASyncUploads_StaysUnsynced()
        {
            Start();
            // Two ratings with RowGuids "a" and "b". LoadUnsynced then puts both into an upload
            // DataSet built from the app's own schema.xml, as a sync would before it sends.
            SQLDatabase.Main.Insert(new RatingTable { Category = "Instrument", RowGuid = "a" });
            SQLDatabase.Main.Insert(new RatingTable { Category = "Multi-Engine", RowGuid = "b" });
            var upload = new System.Data.DataSet();
            upload.ReadXmlSchema(Path.Combine(AppDevice.App001, "Assets", "schema.xml"));
            RatingTable.LoadUnsynced(upload);

            AndroidHost.Click("RatingsRow");
            // Row 0 is the "Instrument" rating. It is edited and saved after it was loaded for
            // upload but before MarkSynced runs.
            AndroidHost.ClickItem("RecordList", 0);
            AndroidHost.Type("Category", "Instrument Airplane");
            AndroidHost.Click("SaveButton");
            RatingTable.MarkSynced();

            // Ordered by RowGuid, "a" (edited after loading) must stay unsynced, while "b"
            // (unchanged) is marked synced.
            Assert.Equal(new[] { ("Instrument Airplane", false), ("Multi-Engine", true) },
                SQLDatabase.Main.Table<RatingTable>().OrderBy(r => r.RowGuid).Select(r => (r.Category, r.IsSynced)));
        }

        [Fact]
        public void NewHistory_TakesItsDueDateFromTheEventsPeriod()
        {
            Start();
            AndroidHost.Click("HistoriesRow");
            AndroidHost.Click("AddButton");

            AndroidHost.Click("dateEdit");
            AndroidHost.Answer("2025-03-10");
            // Before the category is changed the first event applies: 2025-03-10 plus 24 months
            // gives 2027-03-10, and end of month moves it to 2027-03-31.
            Assert.Equal(new DateTime(2027, 3, 31).ToString("ddd MMM dd, yyyy"), Inner<Button>("DateDue", "dateEdit").Text); // Flight Review: 24 months, end of month
            AndroidHost.Type("Category", "Medical");
            AndroidHost.Click("SaveButton");

            // After the switch to Medical the due date is 12 months on with no end-of-month move:
            // 03/10/2025 becomes 03/10/2026.
            Assert.Equal(new[] { "Medical 03/10/2025 due 03/10/2026" }, Items());
            Assert.Equal(2, SQLDatabase.Main.Table<HistoryTable>().Single().EventID); // the event's expireitemid
            AndroidHost.Back();
            Assert.Equal("1", AppDevice.Text("HistoryCounter"));
        }

        [Fact]
        public void NewFlight_FromTheList_IsListedAndCounted()
        {
            // The second aircraft is inactive, so it must not appear among the editor's choices.
            Start("<NewDataSet><PDAAircraft><Aircraft>C172</Aircraft><Active>true</Active></PDAAircraft>" +
                "<PDAAircraft><Aircraft>B737</Aircraft><Active>false</Active></PDAAircraft></NewDataSet>");
            AndroidHost.Click("LogRow");

            AndroidHost.Click("AddButton");
            var types = (ArrayAdapter<string>)AndroidHost.FindView<Spinner>("Aircraft").Adapter;
            Assert.Equal(new[] { "C172", "" }, Enumerable.Range(0, types.Count).Select(types.GetItem)); // the active types (Restrict A/C Types is on), and none
            AndroidHost.Type("Aircraft", "C172");
            AndroidHost.Type("WaypointId", "KRIC KDCA");
            AndroidHost.Run(() => Inner<EditText>("Duration", "editText").Text = "15"); // fills from the right: 1.5
            AndroidHost.Click("SaveButton");

            // Duration is formatted with N1 in the current culture on both sides, so the
            // comparison does not rest on the machine's decimal separator.
            Assert.Equal($"{DateTime.Today:MM/dd/yyyy} C172  KRIC KDCA {1.5m:N1}", Assert.Single(Items()));
            AndroidHost.Back();
            Assert.Equal("1", AppDevice.Text("FlightCounter"));
            var flight = SQLDatabase.Main.Table<FlightTable>().Single();
            // A flight saved from the editor is stored with Flown true and IsSynced false, and the
            // stored Duration is the decimal 1.5, not the text.
            Assert.True(flight.Flown);
            Assert.False(flight.IsSynced);
            Assert.Equal(1.5m, flight.Duration);
        }

        [Fact]
        public void TimeCalculator_RowsAreKeptUnderTheHomeLogId_AndShownInTheCaption()
        {
            Start();
            AndroidHost.Click("TimeCalcRow");

            // 0800 to 0930 is 1.5 h, and 2330 to 0015 crosses midnight for 0.75 h, so the total is
            // 2.25 h.
            foreach (var (start, end) in new[] { ("0800", "0930"), ("2330", "0015") })
            {
                AndroidHost.Type("StartTime", start);
                AndroidHost.Type("EndTime", end);
                AndroidHost.Click("AddButton");
            }
            Assert.Equal(2, Items().Length);
            AndroidHost.Back();

            // The rows added from the home screen are kept under log id -2, which is where
            // GetTimeCalcDuration finds the 2.25.
            Assert.Equal(2.25m, TimeCalcTable.GetTimeCalcDuration(-2));
            // The caption is compared with 2.25 formatted by the same N1 pattern, so any rounding
            // and culture follow the formatter rather than a fixed string.
            Assert.Equal((2.25m).ToString("N1"), AppDevice.Text("TimeCalcValue"));
        }

        [Fact]
        public void TimeCalculator_IgnoresIncompleteTimes_AndTappingARowRemovesIt()
        {
            Start();
            AndroidHost.Click("TimeCalcRow");
            // A two-digit start time is incomplete, so Add makes no row.
            AndroidHost.Type("StartTime", "08");
            AndroidHost.Type("EndTime", "0930");
            AndroidHost.Click("AddButton");
            Assert.Empty(Items());
            AndroidHost.Type("StartTime", "2500"); // an invalid hour is cut back as it is typed
            Assert.Equal("2", AppDevice.Text("StartTime"));

            // With a full start time the same end time now makes one row. Tapping that row removes
            // it, and Count 0 shows it is gone from the table as well as from the list.
            AndroidHost.Type("StartTime", "0800");
            AndroidHost.Click("AddButton");
            AndroidHost.ClickItem("RecordList", 0);

            Assert.Empty(Items());
            Assert.Equal(0, TimeCalcTable.Count);
        }

        [Fact]
        public void EditingASyncedRecord_MarksItUnsynced()
        {
            Start();
            // The certificate is inserted already synced, so the later Single(!IsSynced) can only
            // pass if the edit cleared the flag.
            AppDevice.AddCertificate(true);
            AndroidHost.Preferences().Edit().PutString("home_screen_counter", "1").Commit();
            AndroidHost.Click("CertificatesRow");

            AndroidHost.ClickItem("RecordList", 0);
            AndroidHost.Type("Remarks", "renewed");
            AndroidHost.Click("SaveButton");
            AndroidHost.Back();

            Assert.Equal("1", AppDevice.Text("CertificateCounter"));
            // Single throws unless exactly one certificate is unsynced, so this checks both the
            // cleared flag and the saved remarks.
            Assert.Equal("renewed", SQLDatabase.Main.Table<CertificateTable>().Single(c => !c.IsSynced).Remarks);
        }

        [Theory]
        [InlineData(false, "C172,B737")]
        [InlineData(true, "B737,C172")]
        public void FlightList_FollowsTheSortSetting(bool descending, string expected)
        {
            Start();
            // The newer flight (B737, 2 May) is inserted first, so the ascending result cannot
            // come from insertion order alone.
            SQLDatabase.Main.Insert(new FlightTable { Aircraft = "B737", LogDate = new DateTime(2026, 5, 2), RowGuid = "b" });
            SQLDatabase.Main.Insert(new FlightTable { Aircraft = "C172", LogDate = new DateTime(2026, 5, 1), RowGuid = "a" });
            AndroidHost.Preferences().Edit().PutBoolean("sort_flights", descending).Commit();

            AndroidHost.Click("LogRow");

            // Split(' ')[1] takes the second field of each line, the aircraft, which follows the
            // date as in the list line format.
            Assert.Equal(expected, string.Join(",", Items().Select(i => i.Split(' ')[1])));
        }

        [Fact]
        public void FlightDuration_FollowsOutToIn_InANewAndAnEditedFlight()
        {
            Start();
            AndroidHost.Menu("menu_new_flight");
            // Out 0800 to In 1030 gives a Duration of 2.5 h.
            foreach (var (control, time) in new[] { ("TimeOut", "0800"), ("TimeIn", "1030") })
            {
                AndroidHost.Run(() =>
                {
                    // The tap-to-set comes before the typed time, as in SetTime below.
                    Inner<Button>(control, "setTimeButton").PerformClick();
                    Inner<EditText>(control, "editTextTime").Text = time;
                });
            }

            AndroidHost.Click("SaveButton");
            Assert.Equal(2.5m, SQLDatabase.Main.Table<FlightTable>().Single().Duration);

            AndroidHost.Click("LogRow");
            AndroidHost.ClickItem("RecordList", 0);
            // Changing In to 1100 must recompute the Duration field to 3.0 before saving, and the
            // saved value follows it.
            AndroidHost.Run(() => Inner<EditText>("TimeIn", "editTextTime").Text = "1100");
            Assert.Equal((3m).ToString("N1"), Inner<EditText>("Duration", "editText").Text);
            AndroidHost.Click("SaveButton");

            Assert.Equal(3m, SQLDatabase.Main.Table<FlightTable>().Single().Duration);
        }

        [Fact]
        public void FlightDurationButton_UsesTheTimeCalculator_WhoseRowsFollowTheSavedFlight()
        {
            Start();
            AndroidHost.Menu("menu_new_flight");
            // The Duration control's button opens the time calculator. Back then returns the sum
            // of its rows, 1000 to 1130 = 1.5 h, to the editor.
            AndroidHost.Run(() => Inner<ImageButton>("Duration", "button").PerformClick());
            Assert.IsType<TimeCalculatorActivity>(AndroidHost.CurrentActivity);
            AndroidHost.Type("StartTime", "1000");
            AndroidHost.Type("EndTime", "1130");
            AndroidHost.Click("AddButton");
            AndroidHost.Back();

            Assert.Equal((1.5m).ToString("N1"), Inner<EditText>("Duration", "editText").Text);
            AndroidHost.Click("SaveButton");

            var flight = SQLDatabase.Main.Table<FlightTable>().Single();
            Assert.Equal(1.5m, flight.Duration);
            // After saving, the calculator rows are found under the saved flight's LogID. An id
            // with no rows, such as -999, gives 0.
            Assert.Equal(1.5m, TimeCalcTable.GetTimeCalcDuration(flight.LogID));
            Assert.Equal(0m, TimeCalcTable.GetTimeCalcDuration(-999));
        }

        [Fact]
        public void SavedFlight_GoesToTheChosenCalendar_WhenCalendarUseIsOn()
        {
            Start();
            AndroidHost.AddCalendar("Logbook");
            // Both calendar permissions are granted before the save, which both reads calendars
            // and writes an event.
            AndroidHost.Device.Grant(Android.Manifest.Permission.ReadCalendar, Android.Manifest.Permission.WriteCalendar);
            // cal_list names the calendar by the same display name added above.
            AndroidHost.Preferences().Edit().PutBoolean("calendar_enable", true).PutString("cal_list", "Logbook").Commit();
            AndroidHost.Menu("menu_new_flight");
            AndroidHost.Type("Aircraft", "C172");
            // An out time with no in or landing time gives a one-hour entry from it.
            AndroidHost.Run(() =>
            {
                Inner<Button>("TimeOut", "setTimeButton").PerformClick();
                Inner<EditText>("TimeOut", "editTextTime").Text = "1500";
            });

            AndroidHost.Click("SaveButton");

            var evt = Assert.Single(AndroidHost.ContentRows(Android.Provider.CalendarContract.Events.ContentUri));
            Assert.Equal("Flight: C172", evt["title"]);
            // dtend minus dtstart is 3,600,000 ms, one hour from the 1500 out time.
            Assert.Equal(3600000L, Convert.ToInt64(evt["dtend"]) - Convert.ToInt64(evt["dtstart"]));
            // The flight's AptID holds the event's _id, which links the saved flight to its
            // calendar entry.
            Assert.Equal(evt["_id"].ToString(), SQLDatabase.Main.Table<FlightTable>().Single().AptID);
        }

        [Fact]
        public void DeletingAFlight_RemovesItAndItsTimeCalcRows()
        {
            Start();
            var flight = new FlightTable { Aircraft = "C172", RowGuid = "f" };
            SQLDatabase.Main.Insert(flight);
            // The time-calc row uses the LogID the flight holds after Insert, so it belongs to
            // this flight.
            TimeCalcTable.Add(new TimeCalcTable { LogID = flight.LogID, StartTime = "0800", EndTime = "0900" });
            AndroidHost.Click("LogRow");

            AndroidHost.ClickItem("RecordList", 0);
            AndroidHost.Click("DeleteButton");

            Assert.Empty(Items());
            // Deleting the flight also deletes its time-calc rows, leaving the table empty.
            Assert.Equal(0, TimeCalcTable.Count);
        }
    }

    // The flight log settings in the editors: auto night, intervals, recalled route, hidden columns, the back prompt.
    [Collection("Server")]
    public class RecordsFlightSettingsTests
    {
        /// <summary>
        /// Reuses the editor control lookup from RecordsTests, since both classes open the same
        /// flight editor.
        /// </summary>
        static T Inner<T>(string control, string id) where T : View => RecordsTests.Inner<T>(control, id);

        /// <summary>
        /// timezone_mode "1" is put first, so a pair in prefs with the same key replaces it before
        /// Commit. NewFlight_RecallsTheLastDateAndRoute_OrTheRoutesLastFix relies on this to pass
        /// "2".
        /// </summary>
        static void NewFlight(params (string Key, object Value)[] prefs)
        {
            RecordsTests.Start();
            var edit = AndroidHost.Preferences().Edit().PutString("timezone_mode", "1");
            foreach (var (key, value) in prefs)
                _ = value is bool b ? edit.PutBoolean(key, b) : edit.PutString(key, (string)value);
            edit.Commit();
            AndroidHost.Menu("menu_new_flight");
        }

        /// <summary>Taps a time control's tap-to-set, then types the time when one is given and moves it by days.</summary>
        static void SetTime(string control, string time = null, int nextDays = 0) => AndroidHost.Run(() =>
        {
            Inner<Button>(control, "setTimeButton").PerformClick();
            if (time != null) Inner<EditText>(control, "editTextTime").Text = time;
            // The sign of nextDays picks the next-day or previous-day button, and its absolute
            // value is the number of taps. Zero taps neither.
            for (int i = 0; i < Math.Abs(nextDays); i++) Inner<Button>(control, nextDays > 0 ? "nextDayButton" : "prevDayButton").PerformClick();
        });

        static string Time(string control) => Inner<EditText>(control, "editTextTime").Text;

        [Fact]
        public void AutoNight_FillsNightTimeAndLanding_FromTheRoutesAirports_AndFollowsEditedTimes()
        {
            // Intervals are off, so each tapped time takes only the typed value.
            NewFlight(("useintervals", false));
            AndroidHost.Click("dateEdit");
            AndroidHost.Answer("2024-12-21");
            AndroidHost.Type("WaypointId", "ORD KLAX");
            SetTime("TimeOut", "2300");
            SetTime("TimeTakeoff", "2315");
            // Landing and In are moved one day on, to the 22nd, because they come after midnight.
            SetTime("TimeLanding", "0320", 1);
            SetTime("TimeIn", "0335", 1);

            AndroidHost.Click("SaveButton");

            // ORD civil dusk 22:55Z, LAX dawn 14:27Z: the whole 275-minute block (4.58 h, shown 4.6) is night (as in
            // LibNightAndSunTests).
            var flight = SQLDatabase.Main.Table<FlightTable>().Single();
            Assert.Equal(4.6m, flight.CondNight);
            // The landing falls in the night block, so it counts as one night landing.
            Assert.Equal(1, flight.LandNight);

            // Moved to a day flight, 16:00Z to 20:15Z on the 21st: no night time, no night landing.
            AndroidHost.Click("LogRow");
            AndroidHost.ClickItem("RecordList", 0);
            SetTime("TimeOut", "1600");
            SetTime("TimeTakeoff", "1615");
            // Moving by -1 day brings Landing and In back to the 21st, the same day as Out.
            SetTime("TimeLanding", "2000", -1);
            SetTime("TimeIn", "2015", -1);
            AndroidHost.Click("SaveButton");

            flight = SQLDatabase.Main.Table<FlightTable>().Single();
            Assert.Equal((0m, 0), (flight.CondNight, flight.LandNight));
        }

        [Fact]
        public void AutoNight_KeepsEnteredValues_AndAnUnknownAirportGivesNothing()
        {
            NewFlight(("useintervals", false));
            AndroidHost.Click("dateEdit");
            AndroidHost.Answer("2024-12-21");
            // ZZZZ is not a known airport, so auto night computes no night time.
            AndroidHost.Type("WaypointId", "KORD ZZZZ");
            SetTime("TimeOut", "2300");
            SetTime("TimeIn", "0335", 1);
            AndroidHost.Click("SaveButton");
            Assert.Equal(0m, SQLDatabase.Main.Table<FlightTable>().Single().CondNight);

            AndroidHost.Click("LogRow");
            AndroidHost.ClickItem("RecordList", 0);
            AndroidHost.Type("WaypointId", "KORD KLAX");
            // "10" fills from the right to 1.0, and this entered value must be kept even though
            // the route is now known.
            AndroidHost.Run(() => Inner<EditText>("CondNight", "editText").Text = "10");
            // One day landing entered by hand is kept, and no night landing is added to it.
            AndroidHost.Run(() => Inner<Button>("LandDay", "PlusButton").PerformClick());
            AndroidHost.Click("SaveButton");

            var flight = SQLDatabase.Main.Table<FlightTable>().Single();
            Assert.Equal(1m, flight.CondNight);
            Assert.Equal((1, 0), (flight.LandDay, flight.LandNight));
        }

        [Fact]
        public void Intervals_SetTappedTimes_AndTheNextFlightFollowsTheLastIn()
        {
            NewFlight();
            SetTime("TimeOut", "0800");
            // With no time given, the tap fills In from Out and the OUT-to-IN interval.
            SetTime("TimeIn");
            Assert.Equal("1000", Time("TimeIn")); // OUT to IN, 120 by default
            SetTime("TimeTakeoff");
            SetTime("TimeLanding");
            // Takeoff and Landing are filled from the intervals as well, giving 0815 and 0915
            // here.
            Assert.Equal("0815,0915", Time("TimeTakeoff") + "," + Time("TimeLanding"));
            AndroidHost.Click("SaveButton");

            AndroidHost.Menu("menu_new_flight");
            SetTime("TimeOut");

            Assert.Equal("1100", Time("TimeOut")); // the last IN plus the next-flight gap of 60

            AndroidHost.Launch<PreferencesFlightLog>(); // an interval takes digits only, as the device's keyboard gives
            // Typing letters into the interval throws, and the stored setting stays at its default
            // of 60.
            Assert.Throws<AndroidHostException>(() => AndroidHost.Type("nextflight", "abc"));
            Assert.Equal(60, AccountDevice.Settings.TimeNextFlight);
        }

        [Theory]
        [InlineData(true, "KIAD")]
        [InlineData(false, "KRIC KIAD")]
        public void NewFlight_RecallsTheLastDateAndRoute_OrTheRoutesLastFix(bool startWithLastFix, string expected)
        {
            // The first flight has no date to recall: it takes today in the zone times are shown in, here one whose
            // date is not the machine's.
            string zone = new[] { "Pacific/Kiritimati", "Pacific/Pago_Pago" }.First(z => TimeZoneInfo.ConvertTimeBySystemTimeZoneId(DateTime.UtcNow, z).Date != DateTime.Today);
            // timezone_mode "2" replaces the "1" that NewFlight sets, so dates follow
            // custom_timezone. The First call above throws InvalidOperationException if neither
            // zone's date differs from the machine's.
            NewFlight(("startwithlastfix", startWithLastFix), ("timezone_mode", "2"), ("custom_timezone", zone));
            // The first flight's date is today in the chosen zone, not the machine's today.
            Assert.Equal(TimeZoneInfo.ConvertTimeBySystemTimeZoneId(DateTime.UtcNow, zone).ToString("ddd MMM dd, yyyy"), AppDevice.Text("dateEdit"));
            AndroidHost.Click("dateEdit");
            AndroidHost.Answer("2025-01-02");
            AndroidHost.Type("WaypointId", "KRIC KIAD");
            AndroidHost.Click("SaveButton");

            AndroidHost.Menu("menu_new_flight");

            // With startwithlastfix on, only the route's last fix, KIAD, starts the next flight.
            // Otherwise the whole route KRIC KIAD is repeated.
            Assert.Equal(expected, AppDevice.Text("WaypointId"));
            // The date picked for the previous flight is recalled.
            Assert.Equal(new DateTime(2025, 1, 2).ToString("ddd MMM dd, yyyy"), AppDevice.Text("dateEdit"));
        }

        [Fact]
        public void HiddenColumn_HidesItsFieldAndLabel()
        {
            NewFlight(("layout_pic", false));

            // layout_pic false hides both the PIC field and its label, while other columns such as
            // SIC stay visible.
            Assert.Equal(ViewStates.Gone, AndroidHost.FindView("PIC").Visibility);
            Assert.Equal(ViewStates.Gone, AndroidHost.FindView("PICLabel").Visibility);
            Assert.Equal(ViewStates.Visible, AndroidHost.FindView("SIC").Visibility);
        }

        [Fact]
        public void Back_WithChanges_AsksBeforeDiscarding()
        {
            // Start is called directly because this test uses the certificate editor, not
            // NewFlight's flight editor.
            RecordsTests.Start();
            AndroidHost.Menu("menu_show_certificates");
            AndroidHost.Type("Grade", "Commercial");

            AndroidHost.Back();
            Assert.Equal("Discard Changes?", AppDevice.DialogTitle);
            // Answering No keeps the editor open with the typed change still in it.
            AndroidHost.Answer("No");
            Assert.IsType<CertificateActivity>(AndroidHost.CurrentActivity);
            AndroidHost.Back();
            AndroidHost.Answer("Yes");

            Assert.IsType<MainActivity>(AndroidHost.CurrentActivity);
            // Answering Yes returns to the home screen and saves nothing.
            Assert.Equal(0, SQLDatabase.Main.Table<CertificateTable>().Count());
        }

        [Theory]
        [InlineData(false, null)]
        [InlineData(true, "C172")]
        public void Back_UnchangedOrWithPromptsOff_LeavesAtOnce(bool promptsOff, string aircraft)
        {
            // The two cases are an unchanged editor with prompts on, and a changed one with
            // prompts off. Both must leave without asking.
            NewFlight(("disable_back_prompts", promptsOff));
            if (aircraft != null) AndroidHost.Type("Aircraft", aircraft);

            AndroidHost.Back();

            // A null DialogTitle shows that no discard prompt appeared.
            Assert.Null(AppDevice.DialogTitle);
            Assert.IsType<MainActivity>(AndroidHost.CurrentActivity);
        }
    }
}
