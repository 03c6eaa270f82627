/*
 * Checks the Schedule Importer subscription and refreshes it once if the cache says no; if it is
 * still missing, a dialog closes the screen. Otherwise the screen downloads the trips, flattens
 * every leg into a SchedImporterFlight in _flights, and prints a fixed-width preview; tapping a
 * trip shows that trip's own preview instead. Import reads _flights, builds flight-log rows one
 * per leg or one per trip day, optionally adds calendar entries, and finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Widget;
using GaldaBex.Core;
using Coordinate = GaldaBex.Models.Misc.Coordinate;
using AlertDialog = AndroidX.AppCompat.App.AlertDialog;

namespace LogbookPro
{
    /// <summary>
    /// Home row "Schedule Importer" (reached signed in, with PC data and a default A/C type): the
    /// account's trips from the schedule service (SIHelper), previewed, then imported into the
    /// flight log as the Schedule Importer settings map them. Needs the Schedule Importer
    /// subscription.
    /// </summary>
    [Activity(Label = "Schedule Importer", ParentActivity = typeof(MainActivity))]
    public class ScheduleImporterActivity : BaseActivity
    {
        private SIHelper _helper;
        private ListView _list;
        private TextView _preview;
        private Button _import;
        private List<SchedImporterFlight> _flights;

        /// <summary>
        /// As an async void, OnCreate returns at its first await, so the layout and handlers are in
        /// place while the check and download run.
        /// </summary>
        protected override async void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.activity_scheduleimporter);

            _list = FindViewById<ListView>(Resource.Id.listTrips);
            _preview = FindViewById<TextView>(Resource.Id.textTripPreview);
            _import = FindViewById<Button>(Resource.Id.buttonImportTrips);
            // Stays off until LoadTripsAsync has filled _flights and found at least one trip.
            _import.Enabled = false;
            // Positions match _helper.Trips, the list the adapter is built from.
            _list.ItemClick += (a, e) => _preview.Text = _helper.GetTripPreview(_helper.Trips[e.Position].TripId);
            _import.Click += async (a, e) => await ImportAsync();

            _helper = new SIHelper(App.Settings.AccountID, App.Settings.AccountUsername);

            // The cached expiry is refreshed online when a check is due; without the plan the
            // screen offers nothing.
            if (!App.IsSubscribedScheduleImporterCached)
            {
                await App.CheckSubscriptions();
            }
            if (!App.IsSubscribedScheduleImporterCached)
            {
                new AlertDialog.Builder(this)
                    .SetTitle("Subscription Required")
                    .SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon)
                    .SetMessage("The Schedule Importer requires a Schedule Importer subscription. To subscribe go to https://vendor.example/mobile")
                    .SetCancelable(false)
                    .SetPositiveButton("OK", (a, e) => Finish())
                    .Show();
                return;
            }

            await LoadTripsAsync();
        }

        private async Task LoadTripsAsync()
        {
            ShowProgress("Getting trips...");
            await _helper.GetAvailableTripsAsync();
            HideProgress();

            _list.Adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1,
                _helper.Trips.Select(t => $"{t.TripTitle}  {t.SummaryShort}").ToList());
            // Each leg as a SchedImporterFlight with its trip's and day's fields (TripDate is its schedule day's date,
            // TripUniqueIndex numbers the trips), shown under the importer's columns as imported by leg; the import
            // collates them as the settings say.
            SettingsFactory s = App.Settings;
            // Trips without days and days without legs are skipped, days are taken in DayId order
            // and legs in LegId order. The SelectMany index counts only trips that have days.
            // Every leg of a day gets the same TripDate, taken from its first leg's OUT, even if
            // later legs pass midnight. For a flown leg, OUT 14:00Z and IN 16:30Z give a Duration
            // of 150.
            _flights = _helper.ActualTripData.Where(t => t.Days1 != null).SelectMany((trip, index) => trip.Days1.Where(d => d.Legs1 != null).OrderBy(d => d.DayId)
                .SelectMany(day => day.Legs1.OrderBy(l => l.LegId).Select(leg => new SchedImporterFlight
                {
                    TripDate = DateTime.SpecifyKind(day.Legs1.OrderBy(l => l.LegId).First().OutDateTimeUtc.Value, DateTimeKind.Utc).FromUtc(s).Date,
                    AircraftType = !s.SISkipAircraft && !string.IsNullOrWhiteSpace(leg.AircraftType) ? leg.AircraftType : s.SIAircraft,
                    AircraftIdent = !s.SISkipAircraft && !string.IsNullOrWhiteSpace(leg.AircraftIdent) ? leg.AircraftIdent : s.SIAircraftIdent,
                    Route = leg.Dep + "-" + leg.Des, FlightNumber = leg.FlightNumber, IsDeadhead = leg.IsDeadhead, Legs = 1,
                    OUT = DateTime.SpecifyKind(leg.OutDateTimeUtc.Value, DateTimeKind.Utc), IN = DateTime.SpecifyKind(leg.InDateTimeUtc.Value, DateTimeKind.Utc),
                    // Deadhead legs are rides, not flight time: they count no block time.
                    Duration = leg.IsDeadhead ? 0 : (int)(leg.InDateTimeUtc.Value - leg.OutDateTimeUtc.Value).TotalMinutes,
                    TripNumber = trip.TripNumber, Crew = trip.Crew, Remarks = trip.Remarks, TripUniqueIndex = index,
                    Hotel = day.Hotel, DutyOn = day.DutyOn, DutyOff = day.DutyOff, DutyTime = day.Duty,
                }))).ToList();
            // Cells follow the ScheduleImporterColumns order, and the enum names are prepended as
            // a header row, so index i of every row is column i.
            var rows = _flights.Select(f => new[] { f.TripDate.ToString("dd MMM yy"), f.AircraftType, f.AircraftIdent, f.Route, f.OUT.ToString("HHmmZ"), f.IN.ToString("HHmmZ"),
                Utils.GetDuration(f.Duration).ToString(), f.FlightNumber, f.TripNumber, f.Crew, f.Hotel, f.Remarks, f.DutyOn, f.DutyOff, f.Legs.ToString(), f.DutyTime, f.IsDeadhead ? "DH" : "" })
                .Prepend(Enum.GetNames<ScheduleImporterColumns>()).ToList();
            // Each width is the longest text in that column, header included, with nulls counted
            // as empty; for example, header "Route" (5) and "AAA-BBB" (7) give a width of 7.
            int[] widths = Enum.GetValues<ScheduleImporterColumns>().Select(c => rows.Max(r => (r[(int)c] ?? "").Length)).ToArray();
            // Cells are padded to their width and joined by single spaces, and each line's
            // trailing padding is trimmed.
            _preview.Text = _helper.Trips.Count > 0 ? string.Join("\n", rows.Select(r => string.Join(" ", r.Select((v, i) => (v ?? "").PadRight(widths[i]))).TrimEnd()))
                : "No trips available. Send your schedule to the schedule importer first.";
            _import.Enabled = _helper.Trips.Count > 0;
        }

        private async Task ImportAsync()
        {
            // All three must hold: the importer setting, the app-wide calendar setting and
            // CanUseCalendar, which is only awaited when both settings are on.
            bool withCalendar = App.Settings.SIUseCalendar && App.Settings.EnableCalendar && await CanUseCalendar();
            bool includeDH = App.Settings.SIImportDeadhead;
            if (includeDH)
            {
                DBHelper.CheckDeadheadACType();
            }

            // With deadheads excluded they are dropped before grouping, so a day of two flown legs
            // and one deadhead makes one two-leg flight under ByDay.
            var legs = _flights.Where(f => includeDH || !f.IsDeadhead);
            // ByDay groups legs that share both trip index and trip date; any other option makes
            // one flight per leg. GroupBy keeps the legs' order, which NewFlight relies on for its
            // first and last legs.
            var groups = (App.Settings.SILegOption == LegOption.ByDay
                ? legs.GroupBy(f => (f.TripUniqueIndex, f.TripDate)).Select(g => g.ToList())
                : legs.Select(f => new List<SchedImporterFlight> { f })).ToList();
            foreach (var group in groups)
            {
                FlightTable flight = NewFlight(group);
                // The flight is inserted first; the calendar entry's id is then written to AptID
                // and stored with an Update of the same row.
                lock (SQLDatabase.Main)
                {
                    SQLDatabase.Main.Insert(flight);
                }
                if (withCalendar)
                {
                    flight.AptID = App.AddFlightToCalendar(flight);
                    lock (SQLDatabase.Main)
                    {
                        SQLDatabase.Main.Update(flight);
                    }
                }
            }

            ShowToast($"{groups.Count} flight{(groups.Count == 1 ? "" : "s")} imported");
            Finish();
        }

        /// <summary>
        /// One flight-log row for one leg, or for the legs of a day when collated "By Day".
        /// </summary>
        private FlightTable NewFlight(List<SchedImporterFlight> legs)
        {
            SettingsFactory s = App.Settings;
            // Times span from the first OUT to the last IN, and trip number, crew, hotel and duty
            // come from the first leg only.
            SchedImporterFlight first = legs.First(), last = legs.Last();
            // Only a group whose legs are all deadheads is a deadhead flight; a mixed group keeps
            // the first leg's aircraft type.
            bool deadhead = legs.All(l => l.IsDeadhead);
            // Blank numbers are dropped, so legs 101, blank, 102 give "101,102".
            string flightNumber = string.Join(",", legs.Select(l => l.FlightNumber).Where(f => !string.IsNullOrWhiteSpace(f)));

            // RouteFrom lists each leg's departure, then the last leg's destination, so AAA-BBB
            // and BBB-CCC give "AAA-BBB-CCC". Duration is the summed leg minutes, in which
            // deadheads count 0, or 0 when SISkipDuration is set.
            var flight = new FlightTable
            {
                LogDate = DateTime.SpecifyKind(first.OUT.FromUtc(s).Date, DateTimeKind.Local),
                TimeOUT = first.OUT,
                TimeIN = last.IN,
                RouteFrom = string.Join("-", legs.Select(l => l.Route.Split('-')[0]).Append(last.Route.Split('-')[1])),
                Aircraft = deadhead ? "Deadhead" : first.AircraftType,
                AircraftIdent = first.AircraftIdent,
                Duration = s.SISkipDuration ? 0 : Utils.GetDuration(legs.Sum(l => l.Duration)),
                Legs = legs.Count,
                Deadhead = deadhead,
                // Flights still ahead are pending until flown.
                Flown = last.IN <= DateTime.UtcNow,
                FlightNumber = flightNumber,
                TripNumber = first.TripNumber, Crew = first.Crew, Hotel = first.Hotel,
                DutyOn = first.DutyOn, DutyOff = first.DutyOff, DutyTime = first.DutyTime,
                LastUpdatedUtc = DateTime.UtcNow,
            };

            // Auto night: the night time of each flown leg, from the coordinates of its airports in the
            // airport database; a leg with an unknown airport adds none.
            if (s.SIEnableAutoNight && !s.SISkipDuration)
            {
                int night = 0;
                foreach (SchedImporterFlight leg in legs.Where(l => !l.IsDeadhead))
                {
                    AirportsTable dep = AirportsTable.FindByIATA_ICAO_FAA(leg.Route.Split('-')[0]);
                    AirportsTable des = AirportsTable.FindByIATA_ICAO_FAA(leg.Route.Split('-')[1]);
                    if (dep != null && des != null)
                    {
                        night += NightCalculator.GetNightTime(new Coordinate(dep.Latitude, dep.Longitude), new Coordinate(des.Latitude, des.Longitude),
                            leg.OUT, DateTime.MinValue, DateTime.MinValue, leg.IN);
                    }
                }
                // Deadhead legs are left out of the sum, which is converted once, the same way as
                // Duration.
                flight.CondNight = Utils.GetDuration(night);
            }

            // Each item goes where its mapping says: 0 nowhere, -1 the remarks (in the order of
            // the remarks pattern), 1 to 10 that custom text field (txtText1..10).
            var items = new Dictionary<string, (int map, string value)>
            {
                ["FNO"] = (s.SIMapFlightNo, flightNumber),
                ["TNO"] = (s.SIMapTripNo, first.TripNumber),
                ["CRW"] = (s.SIMapCrew, first.Crew),
                ["HTL"] = (s.SIMapHotel, first.Hotel),
                ["DON"] = (s.SIMapDutyOn, first.DutyOn),
                ["DOFF"] = (s.SIMapDutyOff, first.DutyOff),
                ["DTY"] = (s.SIMapDutyTime, first.DutyTime),
            };
            var remarks = new List<string>();
            // The pattern sets the order of the remarks, and a token that is not a key, is not
            // mapped to -1, or has a blank value adds nothing; for example, "TNO FNO" gives "TNO
            // 42 FNO 101,102".
            foreach (string token in s.SIRemarksPattern.Split(' ', StringSplitOptions.RemoveEmptyEntries))
            {
                if (items.TryGetValue(token, out var item) && item.map == -1 && !string.IsNullOrWhiteSpace(item.value))
                {
                    remarks.Add($"{token} {item.value}");
                }
            }
            flight.Remarks = string.Join(" ", remarks);
            foreach (var item in items.Values.Where(i => i.map >= 1 && i.map <= 10))
            {
                // The property name is built from the mapping number, which is why only 1 to 10
                // reach this line.
                typeof(FlightTable).GetProperty($"txtText{item.map}").SetValue(flight, item.value);
            }

            return flight;
        }
    }
}
