/*
 * Shows the schedule importer settings from the si_preferences resource: a default aircraft type
 * and ident, a collation choice, a calendar toggle and seven mapping lists. OnCreate fills the
 * aircraft type list from the database and gives every mapping list the same options from
 * DBHelper.FieldMap. OnResume writes every summary and the calendar toggle's enabled state, then
 * listens for preference changes until OnPause. OnSharedPreferenceChanged sends each changed key
 * to the matching summary setter, which rereads the stored value.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Preferences;
using Android.Views;
using Android.Widget;
using Android.OS;
using AndroidX.AppCompat.Widget;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;
using static Android.Preferences.Preference;
using AndroidX.Core.Text;

namespace LogbookPro
{
    [Activity(Label = "Schedule Importer Settings", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation, Theme = "@style/LogbookProTheme.Settings")]
    public class PreferencesSI : PreferenceActivity, ISharedPreferencesOnSharedPreferenceChangeListener, View.IOnClickListener
    {
        private EditTextPreference _acIdent;
        /// <summary>
        /// The seven si_map lists all get the same FieldMap labels and keys; _collationList is not
        /// filled in code.
        /// </summary>
        private ListPreference _acType, _collationList, _crewList, _hotelList, _tripNumberList, _flightNumberList, _dutyOnList, _dutyOffList, _dutyTimeList;
        private CheckBoxPreference _useCalendar;
        /// <summary>
        /// Assigned only in SetContentView, which must have run before OnCreate sets the title.
        /// </summary>
        private Toolbar actionbar;
        private LogbookProApplication App => (LogbookProApplication)Application;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            AddPreferencesFromResource(Resource.Xml.si_preferences);

            _acIdent = (EditTextPreference)PreferenceScreen.FindPreference("si_defaultident");
            _acType = (ListPreference)PreferenceScreen.FindPreference("si_defaulttype");
            _collationList = (ListPreference)PreferenceScreen.FindPreference("si_collation");
            _crewList = (ListPreference)PreferenceScreen.FindPreference("si_map_crew");
            _hotelList = (ListPreference)PreferenceScreen.FindPreference("si_map_hotel");
            _tripNumberList = (ListPreference)PreferenceScreen.FindPreference("si_map_tripno");
            _flightNumberList = (ListPreference)PreferenceScreen.FindPreference("si_map_flightno");
            _dutyOnList = (ListPreference)PreferenceScreen.FindPreference("si_map_dutyon");
            _dutyOffList = (ListPreference)PreferenceScreen.FindPreference("si_map_dutyoff");
            _dutyTimeList = (ListPreference)PreferenceScreen.FindPreference("si_map_dutytime");
            _useCalendar = (CheckBoxPreference)PreferenceScreen.FindPreference("si_usecalendar");

            // OnResume overwrites this with the stored calendar_enable flag each time the screen
            // resumes.
            _useCalendar.Enabled = App.Settings.EnableCalendar;

            // Any exception while filling the lists is swallowed, so the screen still opens; lists
            // not reached keep only the options the resource gave them.
            try
            {
                // With RestrictAircraftTypesToActive set, only active types are offered. Entries
                // and values are the same strings, so the stored value is the type name itself.
                List<string> actypes = App.Settings.RestrictAircraftTypesToActive ? DBHelper.ActiveAircraftTypes : DBHelper.AircraftTypes;
                if (actypes != null && actypes.Count > 0)
                {
                    _acType.SetEntries(actypes.ToArray());
                    _acType.SetEntryValues(actypes.ToArray());        // since we are storing the type in db, no need for id even if it is inactive
                }
                else
                {
                    // No types to offer, so the list is disabled rather than shown empty.
                    _acType.Enabled = false;
                }

                // FieldMap values are the labels the user sees and its keys are what gets stored;
                // the SetXxxMap summaries turn a stored key back into its label.
                _crewList.SetEntries(DBHelper.FieldMap.Values.ToArray());
                _crewList.SetEntryValues(DBHelper.FieldMap.Keys.ToArray());
                _hotelList.SetEntries(DBHelper.FieldMap.Values.ToArray());
                _hotelList.SetEntryValues(DBHelper.FieldMap.Keys.ToArray());
                _tripNumberList.SetEntries(DBHelper.FieldMap.Values.ToArray());
                _tripNumberList.SetEntryValues(DBHelper.FieldMap.Keys.ToArray());
                _flightNumberList.SetEntries(DBHelper.FieldMap.Values.ToArray());
                _flightNumberList.SetEntryValues(DBHelper.FieldMap.Keys.ToArray());
                _dutyOnList.SetEntries(DBHelper.FieldMap.Values.ToArray());
                _dutyOnList.SetEntryValues(DBHelper.FieldMap.Keys.ToArray());
                _dutyOffList.SetEntries(DBHelper.FieldMap.Values.ToArray());
                _dutyOffList.SetEntryValues(DBHelper.FieldMap.Keys.ToArray());
                _dutyTimeList.SetEntries(DBHelper.FieldMap.Values.ToArray());
                _dutyTimeList.SetEntryValues(DBHelper.FieldMap.Keys.ToArray());
            }
            catch { }

            // White title via an HTML font tag; needs actionbar from SetContentView.
            actionbar.TitleFormatted = HtmlCompat.FromHtml($"<font color='#ffffff'>{Title}</font>", HtmlCompat.FromHtmlModeLegacy);
        }

        public override void SetContentView(int layoutResID)
        {
            // The root is only a local here; just the toolbar is kept in a field.
            ViewGroup contentView = (ViewGroup)LayoutInflater.From(this).Inflate(Resource.Layout.base_activity, new LinearLayout(this), false);
            actionbar = contentView.FindViewById<Toolbar>(Resource.Id.actionbartoolbar);
            // Toolbar navigation taps reach OnClick, which finishes the activity.
            actionbar.SetNavigationOnClickListener(this);
            ViewGroup viewGroup = (ViewGroup)contentView.FindViewById(Resource.Id.activityFrame);
            // The preference layout goes inside activityFrame, below the toolbar.
            LayoutInflater.From(this).Inflate(layoutResID, viewGroup, true);
            Window.SetContentView(contentView);
        }

        public void OnClick(View v)
        {
            Finish();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Home finishes the screen, and the base handler still decides the return value.
            if (item.ItemId == Android.Resource.Id.Home)
            {
                Finish();
            }
            return base.OnOptionsItemSelected(item);
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Each setter reads its key straight from shared preferences, so the summaries match
            // what is stored after changes made while paused.
            SetACType();
            SetACIdent();
            SetCollation();
            SetCrewMap();
            SetHotelMap();
            SetTripNoMap();
            SetFlightNoMap();
            SetDutyOnMap();
            SetDutyOffMap();
            SetDutyTimeMap();
            // The calendar toggle's enabled state follows calendar_enable here, replacing the
            // App.Settings value used in OnCreate.
            SetUseCalendar();

            // Paired with the unregister in OnPause.
            PreferenceScreen.SharedPreferences.RegisterOnSharedPreferenceChangeListener(this);
        }

        protected override void OnPause()
        {
            base.OnPause();

            PreferenceScreen.SharedPreferences.UnregisterOnSharedPreferenceChangeListener(this);
        }

        void ISharedPreferencesOnSharedPreferenceChangeListener.OnSharedPreferenceChanged(ISharedPreferences sharedPreferences, string key)
        {
            // Neither si_usecalendar nor calendar_enable has a case, so the toggle's enabled state
            // only changes on resume.
            switch (key)
            {
                case "si_defaulttype":
                    SetACType();
                    break;
                case "si_defaultident":
                    SetACIdent();
                    break;
                case "si_collation":
                    SetCollation();
                    break;
                case "si_map_crew":
                    SetCrewMap();
                    break;
                case "si_map_hotel":
                    SetHotelMap();
                    break;
                case "si_map_tripno":
                    SetTripNoMap();
                    break;
                case "si_map_flightno":
                    SetFlightNoMap();
                    break;
                case "si_map_dutyon":
                    SetDutyOnMap();
                    break;
                case "si_map_dutyoff":
                    SetDutyOffMap();
                    break;
                case "si_map_dutytime":
                    SetDutyTimeMap();
                    break;
            }
        }

        private void SetACType()
        {
            string ac = PreferenceScreen.SharedPreferences.GetString("si_defaulttype", "");
            // Because entries equal values, the stored type doubles as its label; empty shows a
            // hint instead.
            _acType.Summary = string.IsNullOrEmpty(ac) ? "If trip data doesn't contain the aircraft type, specify the default to use" : ac;
        }

        private void SetACIdent()
        {
            string ident = PreferenceScreen.SharedPreferences.GetString("si_defaultident", "");

            // Shows the stored ident itself, or a hint when none is set.
            _acIdent.Summary = string.IsNullOrEmpty(ident) ? "If trip data doesn't contain an aircraft ident, specify the default ident" : ident;
        }

        /// <summary>
        /// Fallback for both the stored value and the summary of a mapping list.
        /// </summary>
        private const string UNMAPPED = "Do Nothing";

        private void SetCollation()
        {
            string collation = PreferenceScreen.SharedPreferences.GetString("si_collation", "0");

            // Only "1" is By Day; the default "0" and any other value read By Leg.
            _collationList.Summary = collation == "1" ? "By Day" : "By Leg";
        }

        private void SetCrewMap()
        {
            string map = PreferenceScreen.SharedPreferences.GetString("si_map_crew", UNMAPPED);

            // A stored key found in FieldMap shows its label. A missing preference reads back as
            // UNMAPPED, and it shows Do Nothing like any other unknown value unless FieldMap has
            // that key.
            _crewList.Summary = DBHelper.FieldMap.ContainsKey(map) ? DBHelper.FieldMap[map] : UNMAPPED;
        }

        private void SetHotelMap()
        {
            string map = PreferenceScreen.SharedPreferences.GetString("si_map_hotel", UNMAPPED);

            // Same lookup as SetCrewMap, for the hotel mapping.
            _hotelList.Summary = DBHelper.FieldMap.ContainsKey(map) ? DBHelper.FieldMap[map] : UNMAPPED;
        }

        private void SetTripNoMap()
        {
            string map = PreferenceScreen.SharedPreferences.GetString("si_map_tripno", UNMAPPED);

            // Same lookup as SetCrewMap, for the trip number mapping.
            _tripNumberList.Summary = DBHelper.FieldMap.ContainsKey(map) ? DBHelper.FieldMap[map] : UNMAPPED;
        }

        private void SetFlightNoMap()
        {
            string map = PreferenceScreen.SharedPreferences.GetString("si_map_flightno", UNMAPPED);

            // Same lookup as SetCrewMap, for the flight number mapping.
            _flightNumberList.Summary = DBHelper.FieldMap.ContainsKey(map) ? DBHelper.FieldMap[map] : UNMAPPED;
        }

        private void SetDutyOnMap()
        {
            string map = PreferenceScreen.SharedPreferences.GetString("si_map_dutyon", UNMAPPED);

            // Same lookup as SetCrewMap, for the duty on mapping.
            _dutyOnList.Summary = DBHelper.FieldMap.ContainsKey(map) ? DBHelper.FieldMap[map] : UNMAPPED;
        }

        private void SetDutyOffMap()
        {
            string map = PreferenceScreen.SharedPreferences.GetString("si_map_dutyoff", UNMAPPED);

            // Same lookup as SetCrewMap, for the duty off mapping.
            _dutyOffList.Summary = DBHelper.FieldMap.ContainsKey(map) ? DBHelper.FieldMap[map] : UNMAPPED;
        }

        private void SetDutyTimeMap()
        {
            string map = PreferenceScreen.SharedPreferences.GetString("si_map_dutytime", UNMAPPED);

            // Same lookup as SetCrewMap, for the duty time mapping.
            _dutyTimeList.Summary = DBHelper.FieldMap.ContainsKey(map) ? DBHelper.FieldMap[map] : UNMAPPED;
        }

        private void SetUseCalendar()
        {
            // Reads calendar_enable, not si_usecalendar, so the toggle is greyed out while that
            // flag is false or was never stored.
            bool calenabled = PreferenceScreen.SharedPreferences.GetBoolean("calendar_enable", false);

            _useCalendar.Enabled = calenabled;
        }
    }
}
