using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using GaldaBex.Core;
using GaldaBex.Models.Misc;

namespace LogbookPro
{
    /// <summary>
    /// Flight editor, built from the app's editor controls. Extra "pk" is the LogID, 0 for a new
    /// flight. Save stores the flight marked unsynced (and in the calendar when calendar use is on)
    /// and returns Ok, so the caller (request code 2) refreshes.
    /// </summary>
    [Activity(Label = "Flight")]
    public class FlightActivity : RecordEditorActivity
    {
        /// <summary>
        /// Log id of the time-calculator rows of a flight not saved yet; saving moves them to the
        /// new LogID.
        /// </summary>
        const int NewLogID = -999;

        FlightTable _record;
        SegmentedButtonControl _flown;
        DateEdit _logDate;
        List<string> _types;
        Spinner _aircraft;
        EditText _ident, _remarks;
        RouteControl _route;
        DateTimeControl _out, _takeoff, _landing, _in;
        ButtonEditControl _duration, _night, _instrument, _xc, _pic, _sic, _dual;
        UpDownControl _landDay, _landNight;
        CurrencyControl _cost, _perDiem;
        DateTimeControl[] _times;

        int TimeCalcLogID => IsNewItemMode ? NewLogID : _record.LogID;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.flight);

            _flown = FindViewById<SegmentedButtonControl>(Resource.Id.FlownButton);
            var pending = FindViewById<SegmentedButtonControl>(Resource.Id.PendingButton);
            _logDate = FindViewById<DateEdit>(Resource.Id.RecordDate);
            _aircraft = FindViewById<Spinner>(Resource.Id.Aircraft);
            _ident = FindViewById<EditText>(Resource.Id.AircraftIdent);
            _route = FindViewById<RouteControl>(Resource.Id.Route);
            _out = FindViewById<DateTimeControl>(Resource.Id.TimeOut);
            _takeoff = FindViewById<DateTimeControl>(Resource.Id.TimeTakeoff);
            _landing = FindViewById<DateTimeControl>(Resource.Id.TimeLanding);
            _in = FindViewById<DateTimeControl>(Resource.Id.TimeIn);
            _duration = FindViewById<ButtonEditControl>(Resource.Id.Duration);
            _landDay = FindViewById<UpDownControl>(Resource.Id.LandDay);
            _landNight = FindViewById<UpDownControl>(Resource.Id.LandNight);
            _night = FindViewById<ButtonEditControl>(Resource.Id.CondNight);
            _instrument = FindViewById<ButtonEditControl>(Resource.Id.CondInstrument);
            _xc = FindViewById<ButtonEditControl>(Resource.Id.CrossCountry);
            _pic = FindViewById<ButtonEditControl>(Resource.Id.PIC);
            _sic = FindViewById<ButtonEditControl>(Resource.Id.SIC);
            _dual = FindViewById<ButtonEditControl>(Resource.Id.Dual);
            _cost = FindViewById<CurrencyControl>(Resource.Id.Cost);
            _perDiem = FindViewById<CurrencyControl>(Resource.Id.PerDiem);
            _remarks = FindViewById<EditText>(Resource.Id.Remarks);

            _record = FlightTable.Find(Intent.GetIntExtra("pk", 0));
            IsNewItemMode = _record == null;
            if (IsNewItemMode)
            {
                // Leftover segments of a flight that was never saved.
                TimeCalcTable.PurgeNewLogIDs();
                var settings = App.Settings;
                _record = new FlightTable
                {
                    Flown = true,
                    LogDate = settings.RememberLastFlightDate && settings.LastFlightDate != DateTime.MinValue ? settings.LastFlightDate : DateTime.UtcNow.FromUtc(settings).Date,
                    RouteFrom = settings.RememberLastRoute ? LastRoute(settings) : null,
                    Aircraft = settings.RememberLastAircraft && !string.IsNullOrEmpty(settings.LastAircraft) ? settings.LastAircraft : settings.DefaultAircraftType,
                    AircraftIdent = settings.RememberLastIdent && !string.IsNullOrEmpty(settings.LastIdent) ? settings.LastIdent : settings.DefaultAircraftIdent,
                };
            }

            _flown.Checked = _record.Flown;
            pending.Checked = !_record.Flown;
            _logDate.EditValue = _record.LogDate;
            // The type list the default-type setting offers, plus the flight's own type (or none).
            string type = _record.Aircraft ?? "";
            _types = new List<string>(App.Settings.RestrictAircraftTypesToActive ? DBHelper.ActiveAircraftTypes : DBHelper.AircraftTypes);
            if (!_types.Contains(type))
            {
                _types.Add(type);
            }
            _aircraft.Adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, _types);
            _aircraft.SetSelection(_types.IndexOf(type));
            _ident.Text = _record.AircraftIdent;
            _route.Editor.Text = _record.RouteFrom;
            _route.HideRouteButton();
            _out.EditValue = _record.TimeOUT.FromUtc(App.Settings);
            _takeoff.EditValue = _record.TOTime.FromUtc(App.Settings);
            _landing.EditValue = _record.LANDTime.FromUtc(App.Settings);
            _in.EditValue = _record.TimeIN.FromUtc(App.Settings);
            _duration.EditValue = _record.Duration;
            _landDay.EditValue = _record.LandDay;
            _landNight.EditValue = _record.LandNight;
            _night.EditValue = _record.CondNight;
            _instrument.EditValue = _record.CondInstrument;
            _xc.EditValue = _record.CrossCountry;
            _pic.EditValue = _record.PIC;
            _sic.EditValue = _record.SIC;
            _dual.EditValue = _record.DUAL;
            _cost.EditValue = _record.Cost;
            _perDiem.EditValue = _record.PerDiem;
            _remarks.Text = _record.Remarks;

            _logDate.ButtonClicked += (sender, e) =>
            {
                DateTime value = _logDate.EditValue;
                new DatePickerDialog(this, (s, a) => _logDate.EditValue = a.Date, value.Year, value.Month - 1, value.Day).Show();
            };
            _times = new[] { _out, _takeoff, _landing, _in };
            for (int i = 0; i < _times.Length; i++)
            {
                // Tap to set starts at the interval time, else at the current time, in the zone
                // the settings show times in, on the log date.
                int index = i;
                _times[i].TapToSetClicked += c =>
                {
                    DateTime now = DateTime.UtcNow.FromUtc(App.Settings);
                    DateTime interval = IntervalTime(index);
                    c.EditValue = interval != DateTime.MinValue ? interval : _logDate.EditValue.Date.AddHours(now.Hour).AddMinutes(now.Minute);
                };
                // A time counts once it is whole and set: reading a partial one pads it with zeros
                // under the typing, and reading pads an unset one too.
                DateTimeControl time = _times[i];
                time.ValueChanged += () =>
                {
                    if (time.FindViewById<EditText>(Resource.Id.editTextTime).Text.Length == 4 && time.EditValue != DateTime.MinValue)
                    {
                        FollowTimes();
                    }
                };
            }
            _route.Editor.TextChanged += (sender, e) => FollowTimes();
            // The duration's button opens the time calculator for this flight; the others copy
            // the duration.
            _duration.ButtonClicked += c =>
            {
                if (!App.Settings.ShowColumn(HideableColumns.TimeCalc))
                {
                    return;
                }
                Intent intent = new Intent(this, typeof(TimeCalculatorActivity));
                intent.PutExtra("logID", TimeCalcLogID);
                intent.PutExtra("pushing", false);
                StartActivityForResult(intent, Constants.REQUEST_CODE_TIMECALC);
            };
            foreach (var control in new[] { _night, _instrument, _xc, _pic, _sic, _dual })
            {
                control.ButtonClicked += c => c.EditValue = _duration.EditValue;
            }

            FindViewById<Button>(Resource.Id.SaveButton).Click += async (sender, e) => await Save();
            Button delete = FindViewById<Button>(Resource.Id.DeleteButton);
            delete.Visibility = IsNewItemMode ? ViewStates.Gone : ViewStates.Visible;
            delete.Click += async (sender, e) =>
            {
                if (!string.IsNullOrEmpty(_record.AptID) && App.Settings.EnableCalendar && await CanUseCalendar())
                {
                    App.Calendar.DeleteAppointment(_record.AptID);
                }
                FlightTable.Delete(_record.LogID);
                SetResult(Result.Ok);
                Finish();
            };

            // The flight log layout settings hide the fields of their columns, with their labels.
            Hide(HideableColumns.OutIn, Resource.Id.OutLabel, Resource.Id.TimeOut, Resource.Id.InLabel, Resource.Id.TimeIn);
            Hide(HideableColumns.TOLand, Resource.Id.TakeoffLabel, Resource.Id.TimeTakeoff, Resource.Id.LandingLabel, Resource.Id.TimeLanding);
            Hide(HideableColumns.LandingDay, Resource.Id.LandDayLabel, Resource.Id.LandDay);
            Hide(HideableColumns.LandingNight, Resource.Id.LandNightLabel, Resource.Id.LandNight);
            Hide(HideableColumns.Night, Resource.Id.NightLabel, Resource.Id.CondNight);
            Hide(HideableColumns.Instrument, Resource.Id.InstrumentLabel, Resource.Id.CondInstrument);
            Hide(HideableColumns.XC, Resource.Id.CrossCountryLabel, Resource.Id.CrossCountry);
            Hide(HideableColumns.PIC, Resource.Id.PICLabel, Resource.Id.PIC);
            Hide(HideableColumns.SIC, Resource.Id.SICLabel, Resource.Id.SIC);
            Hide(HideableColumns.Dual, Resource.Id.DualLabel, Resource.Id.Dual);
            Hide(HideableColumns.CostAndPerDiem, Resource.Id.CostLabel, Resource.Id.Cost, Resource.Id.PerDiemLabel, Resource.Id.PerDiem);
            Hide(HideableColumns.Remarks, Resource.Id.Remarks);

            RememberShownState();
        }

        void Hide(HideableColumns column, params int[] ids)
        {
            if (!App.Settings.ShowColumn(column))
            {
                foreach (int id in ids)
                {
                    FindViewById(id).Visibility = ViewStates.Gone;
                }
            }
        }

        protected override string RecordName => "flight";

        protected override string State() => string.Join("|", _flown.Checked, _logDate.EditValue, _aircraft.SelectedItemPosition, _ident.Text, _route.Editor.Text,
            _out.EditValue, _takeoff.EditValue, _landing.EditValue, _in.EditValue, _duration.EditValue, _landDay.EditValue, _landNight.EditValue,
            _night.EditValue, _instrument.EditValue, _xc.EditValue, _pic.EditValue, _sic.EditValue, _dual.EditValue, _cost.EditValue, _perDiem.EditValue, _remarks.Text);

        /// <summary>
        /// The route recalled for a new flight: the last one, or only its last fix when the next
        /// route starts there. Fixes are the alphanumeric runs of the route.
        /// </summary>
        static string LastRoute(SettingsFactory settings)
        {
            MatchCollection fixes = Regex.Matches(settings.LastRoute ?? "", "[a-zA-Z0-9]+");
            return settings.RouteUseLastFix && fixes.Count > 0 ? fixes[fixes.Count - 1].Value : settings.LastRoute;
        }

        /// <summary>
        /// With intervals on, a time follows the nearest earlier time of the flight by the gaps
        /// between them (OUT to IN by its own gap). The first time of a flight, OUT (or TO without
        /// an OUT), follows the last flight's IN (or landing) by the next-flight gap when that falls
        /// on the log date. MinValue when there is nothing to follow.
        /// </summary>
        DateTime IntervalTime(int index)
        {
            SettingsFactory settings = App.Settings;
            if (!settings.UseIntervals)
            {
                return DateTime.MinValue;
            }
            int[] gaps = { 0, settings.TimeOutTO, settings.TimeTOLand, settings.TimeLandIN };
            int minutes = 0;
            for (int i = index; i > 0; i--)
            {
                minutes += gaps[i];
                DateTime earlier = _times[i - 1].EditValue;
                if (earlier != DateTime.MinValue)
                {
                    return earlier.AddMinutes(i == 1 && index == 3 ? settings.TimeOutIN : minutes);
                }
            }
            DateTime last = index == 0 ? settings.LastInTime : index == 1 ? settings.LastLandTime : DateTime.MinValue;
            last = last.FromUtc(settings);
            if (last == DateTime.MinValue || last.AddMinutes(settings.TimeNextFlight).Date != _logDate.EditValue.Date)
            {
                return DateTime.MinValue;
            }
            return last.AddMinutes(settings.TimeNextFlight);
        }

        /// <summary>
        /// Changed times or route refill the duration from the times and, under auto night, night
        /// time and the night landing.
        /// </summary>
        void FollowTimes()
        {
            decimal duration = CalculatedDuration();
            if (duration > 0)
            {
                _duration.EditValue = duration;
            }
            if (App.Settings.DoAutoNight)
            {
                SetAutoNight();
            }
        }

        /// <summary>
        /// Night time and the night landing (while no day landing and at most that one night
        /// landing are entered) are computed from the times (UTC) and the coordinates of the
        /// route's first and last airports in the airport database.
        /// </summary>
        void SetAutoNight()
        {
            MatchCollection fixes = Regex.Matches(_route.Editor.Text ?? "", "[a-zA-Z0-9]+");
            if (fixes.Count == 0)
            {
                return;
            }
            AirportsTable dep = AirportsTable.FindByIATA_ICAO_FAA(fixes[0].Value.ToUpperInvariant());
            AirportsTable des = AirportsTable.FindByIATA_ICAO_FAA(fixes[fixes.Count - 1].Value.ToUpperInvariant());
            if (dep == null || des == null)
            {
                return;
            }
            var night = NightCalculator.GetNightData(new Coordinate(dep.Latitude, dep.Longitude), new Coordinate(des.Latitude, des.Longitude),
                _out.EditValue.ToUtc(App.Settings), _takeoff.EditValue.ToUtc(App.Settings), _landing.EditValue.ToUtc(App.Settings), _in.EditValue.ToUtc(App.Settings));
            _night.EditValue = Utils.GetDuration(night.NightTime);
            if (App.Settings.DoAutoNightLanding && _landDay.EditValue == 0 && _landNight.EditValue <= 1)
            {
                _landNight.EditValue = night.IsNightLanding ? 1 : 0;
            }
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (requestCode == Constants.REQUEST_CODE_TIMECALC)
            {
                _duration.EditValue = TimeCalcTable.GetTimeCalcDuration(TimeCalcLogID);
            }
        }

        /// <summary>
        /// Duration from the times, by the duration setting (takeoff to landing or out to in).
        /// </summary>
        decimal CalculatedDuration()
        {
            DateTime start, end;
            switch (App.Settings.DurCalcMethod)
            {
                case DurationCalcMethod.TakeoffToLanding:
                    start = _takeoff.EditValue;
                    end = _landing.EditValue;
                    break;
                case DurationCalcMethod.OutToIn:
                    start = _out.EditValue;
                    end = _in.EditValue;
                    break;
                default:
                    return 0;
            }
            if (start == DateTime.MinValue || end <= start)
            {
                return 0;
            }
            return Utils.GetDuration((int)(end - start).TotalMinutes);
        }

        async Task Save()
        {
            _record.Flown = _flown.Checked;
            _record.LogDate = _logDate.EditValue.Date;
            _record.Aircraft = _types[_aircraft.SelectedItemPosition];
            _record.AircraftIdent = _ident.Text;
            _record.RouteFrom = _route.Editor.Text;
            _record.TimeOUT = _out.EditValue.ToUtc(App.Settings);
            _record.TOTime = _takeoff.EditValue.ToUtc(App.Settings);
            _record.LANDTime = _landing.EditValue.ToUtc(App.Settings);
            _record.TimeIN = _in.EditValue.ToUtc(App.Settings);
            // A duration left empty is taken from the times.
            _record.Duration = _duration.EditValue > 0 ? _duration.EditValue : CalculatedDuration();
            _record.LandDay = _landDay.EditValue;
            _record.LandNight = _landNight.EditValue;
            _record.CondNight = _night.EditValue;
            _record.CondInstrument = _instrument.EditValue;
            _record.CrossCountry = _xc.EditValue;
            _record.PIC = _pic.EditValue;
            _record.SIC = _sic.EditValue;
            _record.DUAL = _dual.EditValue;
            _record.Cost = _cost.EditValue;
            _record.PerDiem = _perDiem.EditValue;
            _record.Remarks = _remarks.Text;
            _record.IsSynced = false;
            _record.LastUpdatedUtc = DateTime.UtcNow;
            _record.RowGuid ??= Guid.NewGuid().ToString();

            lock (SQLDatabase.Main)
            {
                if (IsNewItemMode)
                {
                    _record.EntryTime = DateTime.UtcNow;
                    SQLDatabase.Main.Insert(_record);
                }
                else
                {
                    SQLDatabase.Main.Update(_record);
                }
            }
            if (IsNewItemMode)
            {
                TimeCalcTable.UpdateLogID(NewLogID, _record.LogID);
            }
            App.Settings.LastAircraft = _record.Aircraft;
            App.Settings.LastIdent = _record.AircraftIdent;
            App.Settings.LastFlightDate = _record.LogDate;
            App.Settings.LastRoute = _record.RouteFrom;
            if (_record.TimeIN != DateTime.MinValue)
            {
                App.Settings.LastInTime = _record.TimeIN;
            }
            if (_record.LANDTime != DateTime.MinValue)
            {
                App.Settings.LastLandTime = _record.LANDTime;
            }

            if (App.Settings.EnableCalendar && !_record.BypassCalendar && await CanUseCalendar())
            {
                if (!string.IsNullOrEmpty(_record.AptID))
                {
                    App.Calendar.DeleteAppointment(_record.AptID);
                }
                _record.AptID = App.AddFlightToCalendar(_record);
                lock (SQLDatabase.Main)
                {
                    SQLDatabase.Main.Update(_record);
                }
            }

            SetResult(Result.Ok);
            Finish();
        }
    }
}
