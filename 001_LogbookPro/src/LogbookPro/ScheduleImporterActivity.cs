using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Widget;
using GaldaBex.Core;
using GaldaBex.Schemas;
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

        protected override async void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.activity_scheduleimporter);

            _list = FindViewById<ListView>(Resource.Id.listTrips);
            _preview = FindViewById<TextView>(Resource.Id.textTripPreview);
            _import = FindViewById<Button>(Resource.Id.buttonImportTrips);
            _import.Enabled = false;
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
            _preview.Text = _helper.Trips.Count > 0 ? _helper.GetAllTripsPreview() : "No trips available. Send your schedule to the schedule importer first.";
            _import.Enabled = _helper.Trips.Count > 0;
        }

        private async Task ImportAsync()
        {
            bool withCalendar = App.Settings.SIUseCalendar && App.Settings.EnableCalendar && await CanUseCalendar();
            bool includeDH = App.Settings.SIImportDeadhead;
            if (includeDH)
            {
                DBHelper.CheckDeadheadACType();
            }

            int count = 0;
            foreach (TripDTO trip in _helper.ActualTripData.Where(t => t.Days1 != null))
            {
                foreach (DayDTO day in trip.Days1.Where(d => d.Legs1 != null).OrderBy(d => d.DayId))
                {
                    var legs = day.Legs1.Where(l => includeDH || !l.IsDeadhead).OrderBy(l => l.LegId).ToList();
                    var groups = App.Settings.SILegOption == LegOption.ByDay && legs.Count > 0
                        ? new List<List<LegDTO>> { legs }
                        : legs.Select(l => new List<LegDTO> { l }).ToList();
                    foreach (var group in groups)
                    {
                        FlightTable flight = NewFlight(trip, day, group);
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
                        count++;
                    }
                }
            }

            ShowToast($"{count} flight{(count == 1 ? "" : "s")} imported");
            Finish();
        }

        /// <summary>
        /// One flight-log row for one leg, or for the legs of a day when collated "By Day".
        /// </summary>
        private FlightTable NewFlight(TripDTO trip, DayDTO day, List<LegDTO> legs)
        {
            SettingsFactory s = App.Settings;
            LegDTO first = legs.First();
            LegDTO last = legs.Last();
            DateTime outUtc = DateTime.SpecifyKind(first.OutDateTimeUtc.Value, DateTimeKind.Utc);
            DateTime inUtc = DateTime.SpecifyKind(last.InDateTimeUtc.Value, DateTimeKind.Utc);
            bool deadhead = legs.All(l => l.IsDeadhead);
            // Deadhead legs are rides, not flight time: the block time counts the flown legs only.
            int minutes = legs.Where(l => !l.IsDeadhead).Sum(l => (int)(l.InDateTimeUtc.Value - l.OutDateTimeUtc.Value).TotalMinutes);
            string flightNumber = string.Join(",", legs.Select(l => l.FlightNumber).Where(f => !string.IsNullOrWhiteSpace(f)));

            var flight = new FlightTable
            {
                LogDate = DateTime.SpecifyKind(outUtc.FromUtc(s).Date, DateTimeKind.Local),
                TimeOUT = outUtc,
                TimeIN = inUtc,
                RouteFrom = string.Join("-", new[] { first.Dep }.Concat(legs.Select(l => l.Des))),
                Aircraft = deadhead ? "Deadhead" : (!s.SISkipAircraft && !string.IsNullOrWhiteSpace(first.AircraftType) ? first.AircraftType : s.SIAircraft),
                AircraftIdent = !s.SISkipAircraft && !string.IsNullOrWhiteSpace(first.AircraftIdent) ? first.AircraftIdent : s.SIAircraftIdent,
                Duration = s.SISkipDuration ? 0 : Utils.GetDuration(minutes),
                Legs = legs.Count,
                Deadhead = deadhead,
                // Flights still ahead are pending until flown.
                Flown = inUtc <= DateTime.UtcNow,
                FlightNumber = flightNumber,
                TripNumber = trip.TripNumber,
                Crew = trip.Crew,
                Hotel = day.Hotel,
                DutyOn = day.DutyOn,
                DutyOff = day.DutyOff,
                DutyTime = day.Duty,
                LastUpdatedUtc = DateTime.UtcNow,
            };

            // Auto night: the night time of each flown leg, from the coordinates of its airports in the
            // airport database; a leg with an unknown airport adds none.
            if (s.SIEnableAutoNight && !s.SISkipDuration)
            {
                int night = 0;
                foreach (LegDTO leg in legs.Where(l => !l.IsDeadhead))
                {
                    AirportsTable dep = AirportsTable.FindByIATA_ICAO_FAA(leg.Dep);
                    AirportsTable des = AirportsTable.FindByIATA_ICAO_FAA(leg.Des);
                    if (dep != null && des != null)
                    {
                        night += NightCalculator.GetNightTime(new Coordinate(dep.Latitude, dep.Longitude), new Coordinate(des.Latitude, des.Longitude),
                            leg.OutDateTimeUtc.Value, DateTime.MinValue, DateTime.MinValue, leg.InDateTimeUtc.Value);
                    }
                }
                flight.CondNight = Utils.GetDuration(night);
            }

            // Each item goes where its mapping says: 0 nowhere, -1 the remarks (in the order of
            // the remarks pattern), 1 to 10 that custom text field (txtText1..10).
            var items = new Dictionary<string, (int map, string value)>
            {
                ["FNO"] = (s.SIMapFlightNo, flightNumber),
                ["TNO"] = (s.SIMapTripNo, trip.TripNumber),
                ["CRW"] = (s.SIMapCrew, trip.Crew),
                ["HTL"] = (s.SIMapHotel, day.Hotel),
                ["DON"] = (s.SIMapDutyOn, day.DutyOn),
                ["DOFF"] = (s.SIMapDutyOff, day.DutyOff),
                ["DTY"] = (s.SIMapDutyTime, day.Duty),
            };
            var remarks = new List<string>();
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
                typeof(FlightTable).GetProperty($"txtText{item.map}").SetValue(flight, item.value);
            }

            return flight;
        }
    }
}
