/*
 * Settings screen with four checkboxes that store the sort direction for certificates, ratings,
 * history and flights, each showing its current order as its summary. SetContentView wraps the
 * preference list in a layout with a toolbar whose navigation button closes the screen. OnCreate
 * then loads the datasort XML, looks up the four checkboxes and colors the toolbar title. OnResume
 * refreshes every summary from SharedPreferences and starts listening for changes, which the
 * listener routes by key to the matching setter until OnPause stops listening.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Preferences;
using Android.Views;
using AndroidX.Core.Text;
using SQLite;

namespace LogbookPro
{
  [Activity(Label = "Data Sort Settings", Theme = "@style/LogbookProTheme.Settings", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
  public class PreferencesDataSort : PreferenceActivity, ISharedPreferencesOnSharedPreferenceChangeListener, View.IOnClickListener
  {
    /// <summary>
    /// Looked up by key in OnCreate, so each key must exist in the datasort XML as a checkbox; a
    /// missing key leaves the field null and setting its summary then fails.
    /// </summary>
    private CheckBoxPreference _cert;
    private CheckBoxPreference _rat;
    private CheckBoxPreference _hist;
    private CheckBoxPreference _flights;

    /// <summary>
    /// An unchecked box (stored false, also the default when the key is unset) reads as ascending,
    /// and a checked one reads as descending.
    /// </summary>
    private const string SORT_ASC = "Sort Ascending Order";
    private const string SORT_DESC = "Sort Descending Order";

    /// <summary>
    /// Assigned only in SetContentView, which the base PreferenceActivity.OnCreate calls, so it is
    /// null until base.OnCreate has run.
    /// </summary>
    private AndroidX.AppCompat.Widget.Toolbar actionbar;

    protected override void OnCreate(Bundle bundle)
    {
      base.OnCreate(bundle);

      this.AddPreferencesFromResource(Resource.Xml.datasort);

      _cert = (CheckBoxPreference)this.PreferenceScreen.FindPreference("sort_certificates");
      _rat = (CheckBoxPreference)this.PreferenceScreen.FindPreference("sort_ratings");
      _hist = (CheckBoxPreference)this.PreferenceScreen.FindPreference("sort_history");
      _flights = (CheckBoxPreference)this.PreferenceScreen.FindPreference("sort_flights");

      // Relies on actionbar having been set by SetContentView during base.OnCreate; the title is
      // wrapped in a font tag and parsed as HTML so the toolbar shows it in white.
      actionbar.TitleFormatted = HtmlCompat.FromHtml(string.Format("<font color='{0}'>{1}</font>", "#ffffff", Title), HtmlCompat.FromHtmlModeLegacy);

    }

    public override void SetContentView(int layoutResID)
    {
      // Inflating against a throwaway LinearLayout gives the wrapper root layout params without
      // attaching it anywhere.
      var contentView = (ViewGroup)LayoutInflater.From(this).Inflate(Resource.Layout.root_preferences, new Android.Widget.LinearLayout(this), false);
      actionbar = contentView.FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
      actionbar.SetNavigationOnClickListener(this);

      // The preference content is inflated into the wrapper's android:id/content view, below the
      // toolbar, and the whole wrapper then replaces the window content.
      var contentWrapper = (ViewGroup)contentView.FindViewById(Android.Resource.Id.Content);

      LayoutInflater.From(this).Inflate(layoutResID, contentWrapper, true);

      Window.SetContentView(contentView);
    }
    /// <summary>
    /// Registered only as the toolbar's navigation click listener, so every click here closes the
    /// screen.
    /// </summary>
    public void OnClick(View v)
    {
      Finish();
    }

    public override bool OnOptionsItemSelected(IMenuItem item)
    {
      // The Home item closes the activity, but the item still goes to the base handler and its
      // result is returned.
      if (item.ItemId == Android.Resource.Id.Home)
      {
        Finish();
      }
      return base.OnOptionsItemSelected(item);
    }

    protected override void OnResume()
    {
      base.OnResume();

      // Summaries are refreshed before listening resumes, so changes made while paused, when no
      // listener is registered, still show.
      SetCertSummary();
      SetRatSummary();
      SetHistSummary();
      SetFlightsSummary();

      this.PreferenceScreen.SharedPreferences.RegisterOnSharedPreferenceChangeListener(this);
    }

    protected override void OnPause()
    {
      base.OnPause();

      this.PreferenceScreen.SharedPreferences.UnregisterOnSharedPreferenceChangeListener(this);
    }

    void ISharedPreferencesOnSharedPreferenceChangeListener.OnSharedPreferenceChanged(ISharedPreferences sharedPreferences, string key)
    {
      // Unhandled keys are ignored; a new checkbox needs a case here as well as a call in OnResume
      // to keep its summary current.
      switch (key)
      {
        case "sort_certificates":
          SetCertSummary();
          break;
        case "sort_ratings":
          SetRatSummary();
          break;
        case "sort_history":
          SetHistSummary();
          break;
        case "sort_flights":
          SetFlightsSummary();
          break;
        default:
          break;
      }
    }

    private void SetCertSummary()
    {
      // Reads the stored value rather than _cert.Checked; an unset key defaults to false, so a
      // fresh install shows "Sort Ascending Order".
      var val = PreferenceScreen.SharedPreferences.GetBoolean("sort_certificates", false);
      _cert.Summary = val ? SORT_DESC : SORT_ASC;
    }

    private void SetRatSummary()
    {
      var val = PreferenceScreen.SharedPreferences.GetBoolean("sort_ratings", false);
      _rat.Summary = val ? SORT_DESC : SORT_ASC;
    }

    private void SetHistSummary()
    {
      var val = PreferenceScreen.SharedPreferences.GetBoolean("sort_history", false);
      _hist.Summary = val ? SORT_DESC : SORT_ASC;
    }

    private void SetFlightsSummary()
    {
      var val = PreferenceScreen.SharedPreferences.GetBoolean("sort_flights", false);
      _flights.Summary = val ? SORT_DESC : SORT_ASC;
    }
  }
}
