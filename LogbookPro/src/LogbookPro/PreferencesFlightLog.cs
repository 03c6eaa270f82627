/*
 * Settings screen for new flight log entries: the duration calculation method, default interval
 * minutes, default aircraft type and ident, the nearby airport code style and several on/off
 * options. OnCreate loads the flightlog XML and looks up each preference by key. It then sets a
 * default duration method in the app settings and fills the default-type list from the database's
 * aircraft types. The toolbar is built in SetContentView, which the base OnCreate calls. OnResume
 * writes every summary and the enabled state of dependent options, then registers a listener that
 * repeats the matching step for each changed key until OnPause unregisters it.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Preferences;
using Android.Views;
using AndroidX.Core.Text;
using SQLite;
using LogbookPro.Models;

namespace LogbookPro
{
  [Activity(Label = "Flight Log Settings", Theme = "@style/LogbookProTheme.Settings", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
  public class PreferencesFlightLog : PreferenceActivity, ISharedPreferencesOnSharedPreferenceChangeListener, View.IOnClickListener
  {
    private ListPreference _calcMethod;
    private ListPreference _nearbyAirportCode;
    private ListPreference _defaultType;
    private EditTextPreference _outTakeoff;
    private EditTextPreference _takeoffLanding;
    private EditTextPreference _landingIn;
    private EditTextPreference _outIn;
    private EditTextPreference _nextFlight;
    private EditTextPreference _defaultIdent;
    private CheckBoxPreference _recallLastRoute;
    private CheckBoxPreference _useIntervals;
    private CheckBoxPreference _startWithLastFix;
    private CheckBoxPreference _restrictTypes;
    private CheckBoxPreference _autonight;
    private CheckBoxPreference _autonightLanding;
    private CheckBoxPreference _autofill;

    private AndroidX.AppCompat.Widget.Toolbar actionbar;

    /// <summary>
    /// Casts the activity's Application, so the app must run as LogbookProApplication; this gives
    /// access to its Settings.
    /// </summary>
    private LogbookProApplication App { get { return (LogbookProApplication)Application; } }

    protected override void OnCreate(Bundle bundle)
    {
      base.OnCreate(bundle);

      this.AddPreferencesFromResource(Resource.Xml.flightlog);

      this._calcMethod = (ListPreference)this.PreferenceScreen.FindPreference("durationcalc");
      this._outTakeoff = (EditTextPreference)this.PreferenceScreen.FindPreference("outtotakeoff");
      this._takeoffLanding = (EditTextPreference)this.PreferenceScreen.FindPreference("takeofftolanding");
      this._landingIn = (EditTextPreference)this.PreferenceScreen.FindPreference("landingtoin");
      this._outIn = (EditTextPreference)this.PreferenceScreen.FindPreference("outtoin");
      this._nextFlight = (EditTextPreference)this.PreferenceScreen.FindPreference("nextflight");
      this._recallLastRoute = (CheckBoxPreference)this.PreferenceScreen.FindPreference("recalllastroute");
      this._useIntervals = (CheckBoxPreference)this.PreferenceScreen.FindPreference("useintervals");
      this._startWithLastFix = (CheckBoxPreference)this.PreferenceScreen.FindPreference("startwithlastfix");
      this._nearbyAirportCode = (ListPreference)this.PreferenceScreen.FindPreference("nearbyairportidpriority");
      this._restrictTypes = (CheckBoxPreference)this.PreferenceScreen.FindPreference("restricttoactivetypes");
      this._defaultIdent = (EditTextPreference)this.PreferenceScreen.FindPreference("fl_defaultident");
      this._defaultType = (ListPreference)this.PreferenceScreen.FindPreference("fl_defaulttype");
      this._autonightLanding = (CheckBoxPreference)this.PreferenceScreen.FindPreference("enableautonightlanding");
      this._autonight = (CheckBoxPreference)this.PreferenceScreen.FindPreference("enableautonight");
      this._autofill = (CheckBoxPreference)this.PreferenceScreen.FindPreference("enableautofill");

      // Set defaults if not set
      if (App.Settings.DurCalcMethod == DurationCalcMethod.None)
        App.Settings.DurCalcMethod = DurationCalcMethod.TakeoffToLanding;

      try
      {
        // The RestrictAircraftTypesToActive setting picks between active and all aircraft types.
        // The same array serves as both entries and values, so the stored fl_defaulttype is the
        // displayed type name itself, which SetACType then shows as the summary.
        var aircraftTypes = App.Settings.RestrictAircraftTypesToActive ? DBHelper.ActiveAircraftTypes : DBHelper.AircraftTypes;
        if (aircraftTypes != null && aircraftTypes.Count > 0)
        {
          _defaultType.SetEntries(aircraftTypes.ToArray());
          _defaultType.SetEntryValues(aircraftTypes.ToArray());
        }
        else
        {
          // With no types to offer, the list is disabled; SetACType still shows any previously
          // stored value.
          _defaultType.Enabled = false;
        }
      }
      catch
      {
      }

      // actionbar was assigned in SetContentView during base.OnCreate; the HTML font tag shows the
      // title in white.
      actionbar.TitleFormatted = HtmlCompat.FromHtml(string.Format("<font color='{0}'>{1}</font>", "#ffffff", Title), HtmlCompat.FromHtmlModeLegacy);
    }

    public override void SetContentView(int layoutResID)
    {
      // The throwaway LinearLayout parent only supplies layout params; the preference content is
      // then inflated into the android:id/content view under the toolbar.
      var contentView = (ViewGroup)LayoutInflater.From(this).Inflate(Resource.Layout.root_preferences, new Android.Widget.LinearLayout(this), false);
      actionbar = contentView.FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
      actionbar.SetNavigationOnClickListener(this);

      var contentWrapper = (ViewGroup)contentView.FindViewById(Android.Resource.Id.Content);

      LayoutInflater.From(this).Inflate(layoutResID, contentWrapper, true);

      Window.SetContentView(contentView);
    }

    /// <summary>
    /// Registered only as the toolbar's navigation listener, so every click here closes the screen.
    /// </summary>
    public void OnClick(View v)
    {
      Finish();
    }

    public override bool OnOptionsItemSelected(IMenuItem item)
    {
      // Home closes the screen, and the item is still passed to the base handler.
      if (item.ItemId == Android.Resource.Id.Home)
      {
        Finish();
      }
      return base.OnOptionsItemSelected(item);
    }

    protected override void OnResume()
    {
      base.OnResume();

      // Summaries and enabled states are set before the listener is registered, which covers
      // changes made while the listener was off.
      SetCalcMethodSummary();
      SetOutTakeoffSummary();
      SetTakeoffLandingSummary();
      SetLandingInSummary();
      SetOutInSummary();
      SetNextFlightSummary();
      // SetState reads the checkboxes' Checked values, so dependent options match the current
      // choices on each resume.
      SetState();
      SetACType();
      SetACIdent();
      SetNearbyAirportCodePreferenceSummary();

      this.PreferenceScreen.SharedPreferences.RegisterOnSharedPreferenceChangeListener(this);
    }

    protected override void OnPause()
    {
      base.OnPause();

      // Pairs with the registration in OnResume, so changes are handled only while the screen is
      // in the foreground.
      this.PreferenceScreen.SharedPreferences.UnregisterOnSharedPreferenceChangeListener(this);
    }

    void ISharedPreferencesOnSharedPreferenceChangeListener.OnSharedPreferenceChanged(ISharedPreferences sharedPreferences, string key)
    {
      switch (key)
      {
        case "durationcalc":
          SetCalcMethodSummary();
          break;
        case "outtotakeoff":
          SetOutTakeoffSummary();
          break;
        case "takeofftolanding":
          SetTakeoffLandingSummary();
          break;
        case "landingtoin":
          SetLandingInSummary();
          break;
        case "outtoin":
          SetOutInSummary();
          break;
        case "nextflight":
          SetNextFlightSummary();
          break;
        case "fl_defaulttype":
          SetACType();
          break;
        case "fl_defaultident":
          SetACIdent();
          break;
        case "nearbyairportidpriority":
          SetNearbyAirportCodePreferenceSummary();
          break;
        // These toggles change only which other options are enabled, so they share SetState
        // instead of a summary update.
        case "useintervals":
        case "recalllastroute":
        case "enableautofill":
        case "enableautonight":
          SetState();
          break;
        default:
          break;
      }
    }

    /// <summary>
    /// Start-with-last-fix depends on recall-last-route, the five interval fields depend on
    /// use-intervals, and night landing depends on auto night. Disabling an option leaves its
    /// stored value untouched.
    /// </summary>
    private void SetState()
    {
      _startWithLastFix.Enabled = _recallLastRoute.Checked;
      _outTakeoff.Enabled = _useIntervals.Checked;
      _takeoffLanding.Enabled = _useIntervals.Checked;
      _landingIn.Enabled = _useIntervals.Checked;
      _outIn.Enabled = _useIntervals.Checked;
      _nextFlight.Enabled = _useIntervals.Checked;
      _autonightLanding.Enabled = _autonight.Checked;
    }

    private void SetACType()
    {
      // The empty default means an unset key shows the prompt text instead of a type name.
      var val = PreferenceScreen.SharedPreferences.GetString("fl_defaulttype", "");
      _defaultType.Summary = string.IsNullOrEmpty(val) ? "Specify the A/C Type to use for new flight log entries" : val;
    }

    private void SetACIdent()
    {
      var val = PreferenceScreen.SharedPreferences.GetString("fl_defaultident", "");
      _defaultIdent.Summary = string.IsNullOrEmpty(val) ? "Specify the A/C Ident (optional) for new flight log entries" : val;
    }

    private void SetCalcMethodSummary()
    {
      // The method is stored as a string code: "0" gives None, "1" (also the default when unset)
      // gives Takeoff to Landing, and any other value, such as "2", gives Out to In.
      var val = PreferenceScreen.SharedPreferences.GetString("durationcalc", "1");
      _calcMethod.Summary = val == "0" ? "None" : (val == "1" ? "Takeoff to Landing" : "Out to In");
    }

    /// <summary>
    /// The GetString default of "15" applies only to a missing key. A stored empty string, from a
    /// cleared field, shows the not-set message, and "20" shows "20 minutes". The other interval
    /// summaries follow the same pattern with their own defaults.
    /// </summary>
    private void SetOutTakeoffSummary()
    {
      var val = PreferenceScreen.SharedPreferences.GetString("outtotakeoff", "15");
      _outTakeoff.Summary = string.IsNullOrEmpty(val) ? "Not set (default of 15 will be used)" : string.Format("{0} minutes", val);
    }

    private void SetTakeoffLandingSummary()
    {
      var val = PreferenceScreen.SharedPreferences.GetString("takeofftolanding", "60");
      _takeoffLanding.Summary = string.IsNullOrEmpty(val) ? "Not set (default of 60 will be used)" : string.Format("{0} minutes", val);
    }

    private void SetLandingInSummary()
    {
      var val = PreferenceScreen.SharedPreferences.GetString("landingtoin", "15");
      _landingIn.Summary = string.IsNullOrEmpty(val) ? "Not set (default of 15 will be used)" : string.Format("{0} minutes", val);
    }

    private void SetOutInSummary()
    {
      var val = PreferenceScreen.SharedPreferences.GetString("outtoin", "120");
      // With the default of 120, a missing key shows "120 minutes" and an empty stored value shows
      // the not-set text.
      _outIn.Summary = string.IsNullOrEmpty(val) ? "Not set (default of 120 will be used)" : string.Format("{0} minutes", val);
    }

    private void SetNextFlightSummary()
    {
      var val = PreferenceScreen.SharedPreferences.GetString("nextflight", "60");
      _nextFlight.Summary = string.IsNullOrEmpty(val) ? "Not set (default of 60 will be used)" : string.Format("{0} minutes", val);
    }

    private void SetNearbyAirportCodePreferenceSummary()
    {
      // "0", and a missing key, shows IATA; "1" shows ICAO; any other value shows FAA.
      var val = PreferenceScreen.SharedPreferences.GetString("nearbyairportidpriority", "0");
      _nearbyAirportCode.Summary = val == "0" ? "IATA" : val == "1" ? "ICAO" : "FAA";
    }
  }
}
