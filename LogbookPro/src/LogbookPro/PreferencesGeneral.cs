/*
 * Shows the general settings screen from the general_preferences resource and keeps each
 * preference's summary text in step with the stored shared preferences. OnCreate binds the
 * preference objects, and SetContentView wraps the preference list under a toolbar. OnResume
 * refreshes every summary and enabled state, then registers for change notifications, which
 * OnPause removes again. OnSharedPreferenceChanged dispatches each changed key to a summary
 * setter, the password match check, the theme switch or the time zone picker. The picker's result
 * comes back through OnActivityResult.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using GaldaBex;
using System;
using AlertDialog = AndroidX.AppCompat.App.AlertDialog;
using AndroidX.AppCompat.Widget;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;
using static Android.Preferences.Preference;
using AndroidX.Core.Text;

namespace LogbookPro
{
    [Activity(Label = "General Settings", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation, Theme = "@style/LogbookProTheme.Settings")]
    public class PreferencesGeneral : PreferenceActivity, ISharedPreferencesOnSharedPreferenceChangeListener, View.IOnClickListener
    {
        /// <summary>
        /// Root of base_activity as built in SetContentView; the inflated preference layout sits
        /// inside its activityFrame.
        /// </summary>
        private ViewGroup contentView;
        private EditTextPreference _password;
        private EditTextPreference _passwordConfirm;
        /// <summary>
        /// Stored values used below: "0" device local, "1" UTC, "2" a custom zone picked in
        /// TimeZoneActivity.
        /// </summary>
        private ListPreference _timezoneMode;
        private ListPreference _homeScreenCounters;
        private ListPreference _appTheme;
        private CheckBoxPreference _locationServices;
        private CheckBoxPreference _enablefullscreen;
        private CheckBoxPreference _hidenavbar;
        /// <summary>
        /// Assigned only in SetContentView, so OnCreate relies on that override having run first.
        /// </summary>
        private Toolbar actionbar;
        private LogbookProApplication App => (LogbookProApplication)Application;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Loading the resource must come before the FindPreference lookups; a key holding a
            // different preference type makes its cast throw.
            AddPreferencesFromResource(Resource.Xml.general_preferences);

            _password = (EditTextPreference)PreferenceScreen.FindPreference("security_password");
            _passwordConfirm = (EditTextPreference)PreferenceScreen.FindPreference("security_password_confirm");
            _timezoneMode = (ListPreference)PreferenceScreen.FindPreference("timezone_mode");
            _locationServices = (CheckBoxPreference)PreferenceScreen.FindPreference("use_location");
            _homeScreenCounters = (ListPreference)PreferenceScreen.FindPreference("home_screen_counter");
            _appTheme = (ListPreference)PreferenceScreen.FindPreference("app_theme");
            _enablefullscreen = (CheckBoxPreference)PreferenceScreen.FindPreference("enablefullscreen");
            _hidenavbar = (CheckBoxPreference)PreferenceScreen.FindPreference("hidenavbar");

            // actionbar is only set inside the SetContentView override, which must already have
            // run during base.OnCreate or this line has no toolbar to use. The title is wrapped in
            // a white font tag and parsed as HTML to colour it.
            actionbar.TitleFormatted = HtmlCompat.FromHtml($"<font color='#ffffff'>{Title}</font>", HtmlCompat.FromHtmlModeLegacy);

        }

        public override void SetContentView(int layoutResID)
        {
            // Inflating against a throwaway LinearLayout with attach false gives the root layout
            // parameters without adding it to any parent; Window.SetContentView below is what
            // installs it.
            contentView = (ViewGroup)LayoutInflater.From(this).Inflate(Resource.Layout.base_activity, new LinearLayout(this), false);
            actionbar = contentView.FindViewById<Toolbar>(Resource.Id.actionbartoolbar);
            // Navigation taps on the toolbar go to OnClick, which closes the screen.
            actionbar.SetNavigationOnClickListener(this);
            ViewGroup viewGroup = (ViewGroup)contentView.FindViewById(Resource.Id.activityFrame);
            // The caller's layout is attached inside activityFrame, so the preference list renders
            // below the toolbar.
            LayoutInflater.From(this).Inflate(layoutResID, viewGroup, true);
            Window.SetContentView(contentView);
        }

        public void OnClick(View v)
        {
            Finish();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The home item finishes the activity, yet the base handler still runs and its result
            // is returned.
            if (item.ItemId == Android.Resource.Id.Home)
            {
                Finish();
            }
            return base.OnOptionsItemSelected(item);
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Summaries are rebuilt on every resume because stored values can change while the
            // listener is not registered.
            SetPasswordSummary();
            SetPasswordConfirmSummary();
            SetTimeZoneSummary();
            SetHomeScreenCounterSummary();
            SetThemeSummary();

            // Without a location manager the checkbox is both disabled and forced off, so the
            // stored preference cannot stay true.
            _locationServices.Enabled = App.HasLocationManager;
            // Navigation bar hiding only applies with full screen on; the enablefullscreen case
            // below keeps this in step after a change.
            _hidenavbar.Enabled = _enablefullscreen.Checked;

            if (!App.HasLocationManager)
            {
                _locationServices.Checked = false;
            }

            // Registered here and removed in OnPause, so notifications only arrive while the
            // screen is in front.
            PreferenceScreen.SharedPreferences.RegisterOnSharedPreferenceChangeListener(this);
        }

        protected override void OnPause()
        {
            base.OnPause();

            PreferenceScreen.SharedPreferences.UnregisterOnSharedPreferenceChangeListener(this);
        }

        void ISharedPreferencesOnSharedPreferenceChangeListener.OnSharedPreferenceChanged(ISharedPreferences sharedPreferences, string key)
        {
            switch (key)
            {
                case "security_password":
                    // Validate runs before the summary update; a mismatch opens a dialog whose OK
                    // clears both passwords.
                    Validate();
                    SetPasswordSummary();
                    break;
                case "security_password_confirm":
                    Validate();
                    SetPasswordConfirmSummary();
                    break;
                case "home_screen_counter":
                    SetHomeScreenCounterSummary();
                    break;
                case "timezone_mode":
                    // Mode "2" opens the picker and leaves the outcome to OnActivityResult. Any
                    // other mode empties the stored custom zone name before the summary is
                    // redrawn.
                    if (sharedPreferences.GetString("timezone_mode", "0") == "2")     // launch time zone screen
                    {
                        Intent tzActivity = new Intent(this, typeof(TimeZoneActivity));
                        tzActivity.PutExtra("isforsync", false);
                        StartActivityForResult(tzActivity, Constants.REQUEST_CODE_TIMEZONES);         // return 6 for timezone selection  
                    }
                    else
                    {
                        sharedPreferences.Edit().PutString("custom_timezone", "").Commit();
                        SetTimeZoneSummary();
                    }
                    break;
                case "enablefullscreen":
                    _hidenavbar.Enabled = _enablefullscreen.Checked;
                    break;
                case "app_theme":
                    // Applies the new night mode at once as well as updating the summary.
                    UpdateTheme();
                    break;
            }
        }

        private void UpdateTheme()
        {
            // The stored string is read as an AppCompat night mode number: "-1" follow system, "1"
            // night off, "2" night on, matching the labels in SetThemeSummary.
            AndroidX.AppCompat.App.AppCompatDelegate.DefaultNightMode = Convert.ToInt32(PreferenceScreen.SharedPreferences.GetString("app_theme", "-1"));
            SetThemeSummary();
        }

        private void SetThemeSummary()
        {
            string mode = PreferenceScreen.SharedPreferences.GetString("app_theme", "-1");
            // Any value other than "-1" and "1" is labelled Dark.
            string themeSummary = mode == "-1" ? "System" : mode == "1" ? "Light" : "Dark";

            _appTheme.Summary = $"Theme is set to {themeSummary}";
        }

        private void SetPasswordSummary()
        {
            // Only emptiness is checked; the summary never shows the password itself.
            string password = PreferenceScreen.SharedPreferences.GetString("security_password", "");

            _password.Summary = string.IsNullOrEmpty(password) ? "Set a password to protect application" : "Password set";
        }

        private void SetPasswordConfirmSummary()
        {
            string password_confirm = PreferenceScreen.SharedPreferences.GetString("security_password_confirm", "");

            _passwordConfirm.Summary = string.IsNullOrEmpty(password_confirm) ? "Set your password again" : "Password set";
        }

        private void SetTimeZoneSummary()
        {
            string tzmode = PreferenceScreen.SharedPreferences.GetString("timezone_mode", "0");
            // Example: mode "1" reads "UTC"; for mode "2" the stored custom_timezone name is
            // shown, or "Custom" when that key is absent.
            string tzname = tzmode == "0" ? "Device Local" : tzmode == "1" ? "UTC" : PreferenceScreen.SharedPreferences.GetString("custom_timezone", "Custom");

            _timezoneMode.Summary = $"Flight Log Out, Takeoff, Landing, In fields will use {tzname}";
        }

        private void SetHomeScreenCounterSummary()
        {
            // Example: "2" gives Synced Data, "0" All Data, and "1" or any other number Unsynced
            // Data.
            int val = Convert.ToInt32(PreferenceScreen.SharedPreferences.GetString("home_screen_counter", "0"));
            _homeScreenCounters.Summary = val == 2 ? "Synced Data" : val == 0 ? "All Data" : "Unsynced Data";
        }

        private void Validate()
        {
            // Starts valid, so the check fails only when both fields hold non-blank text after
            // trimming and the trimmed texts differ. Example: "abc " against "abc" passes, and
            // "abc" with an empty confirmation also passes.
            bool isValid = true;
            string pwd = PreferenceScreen.SharedPreferences.GetString("security_password", "");
            string pwd2 = PreferenceScreen.SharedPreferences.GetString("security_password_confirm", "");

            if (!string.IsNullOrWhiteSpace(pwd?.Trim()))
            {
                if (!string.IsNullOrWhiteSpace(pwd2?.Trim()))
                {
                    isValid = pwd?.Trim() == pwd2?.Trim();
                }
            }

            if (!isValid)
            {
                // Not cancelable, so OK is the only way out and it always clears both passwords.
                new AlertDialog.Builder(this)
                .SetTitle("Password Error")
                .SetMessage("Password and Password Confirmation do not match.")
                .SetCancelable(false)
                .SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon)
                .SetPositiveButton("OK", (a, e) =>
                {
                    // Each clear fires the listener again; Validate then sees empty text, stays
                    // valid and shows no second dialog.
                    PreferenceManager.SharedPreferences.Edit().PutString("security_password", "").Commit();
                    PreferenceManager.SharedPreferences.Edit().PutString("security_password_confirm", "").Commit();
                    // The preferences' Text is reset too, so their edit dialogs reopen empty.
                    _password.Text = "";
                    _passwordConfirm.Text = "";
                    SetPasswordSummary();
                    SetPasswordConfirmSummary();
                })
                .Show();
            }
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Android.App.Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // This check does not look at requestCode; a cancelled result puts the mode back to
            // "0" and sets the list's value to match.
            if (resultCode == Android.App.Result.Canceled)
            {
                PreferenceScreen.SharedPreferences.Edit().PutString("timezone_mode", "0").Commit();
                _timezoneMode.Value = "0";
                ShowAlert("Time Zone Reset", "Time Zone setting reset to default: \"Device Local\"");
            }
            // For the time zone request the summary is refreshed whatever the result, so either
            // the chosen zone or the reset shows at once.
            if (requestCode == Constants.REQUEST_CODE_TIMEZONES)
            {
                SetTimeZoneSummary();
            }
        }

        /// <summary>
        /// Informational dialog; OK only dismisses it.
        /// </summary>
        private void ShowAlert(string title, string message, bool cancelable = true)
        {
            new AlertDialog.Builder(this)
            .SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon)
            .SetTitle(title)
            .SetMessage(message)
            .SetCancelable(cancelable)
            .SetPositiveButton("OK", (a, e) => { return; })
            .Show();
        }
    }
}
