/*
 * Settings screen that only displays the flightloglayout preferences inside a toolbar layout. It
 * registers no change listener and sets no summaries, so the preference XML alone defines what it
 * shows and stores. SetContentView, called from the base OnCreate, builds the toolbar whose
 * navigation button closes the screen, and OnCreate then colors its title white.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Preferences;
using Android.Views;
using AndroidX.Core.Text;
using SQLite;

namespace LogbookPro
{
  [Activity(Label = "Flight Log Layout Settings", Theme = "@style/LogbookProTheme.Settings", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
  public class PreferencesFlightLogLayout : PreferenceActivity, View.IOnClickListener
  {
    private AndroidX.AppCompat.Widget.Toolbar actionbar;

    protected override void OnCreate(Bundle bundle)
    {
      base.OnCreate(bundle);

      this.AddPreferencesFromResource(Resource.Xml.flightloglayout);

      // Depends on actionbar being assigned by SetContentView during base.OnCreate; the HTML font
      // tag makes the title white.
      actionbar.TitleFormatted = HtmlCompat.FromHtml(string.Format("<font color='{0}'>{1}</font>", "#ffffff", Title), HtmlCompat.FromHtmlModeLegacy);
    }

    public override void SetContentView(int layoutResID)
    {
      // The throwaway LinearLayout parent only supplies layout params; the preference content goes
      // into the android:id/content view under the toolbar.
      var contentView = (ViewGroup)LayoutInflater.From(this).Inflate(Resource.Layout.root_preferences, new Android.Widget.LinearLayout(this), false);
      actionbar = contentView.FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
      actionbar.SetNavigationOnClickListener(this);

      var contentWrapper = (ViewGroup)contentView.FindViewById(Android.Resource.Id.Content);

      LayoutInflater.From(this).Inflate(layoutResID, contentWrapper, true);

      Window.SetContentView(contentView);
    }
    /// <summary>
    /// Registered only as the toolbar's navigation listener, so any click closes the screen.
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
  }
}
