/*
 * Builds the settings screen from the settings XML resource, wires six entries to open their own
 * preference activities, and keeps the sync account and sync time zone summaries current. While
 * the activity is resumed it listens for shared preference changes. Editing the account id or
 * username checks the id, marks a sync refresh as required and rebuilds the summaries. Picking
 * time zone mode "2" starts the time zone picker, whose result returns through OnActivityResult
 * and resets the mode to UTC when cancelled. The summaries are rebuilt on each resume, before the
 * listener is registered.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Text;
using AlertDialog = AndroidX.AppCompat.App.AlertDialog;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace LogbookPro
{
    /// <summary>
    /// Settings hub (request code 5): the cloud sync account and sync options, and one entry for
    /// each of the six Preferences* screens. Changing the account sets SyncRefreshRequired, which
    /// the caller turns into the "Sync Settings Changed" prompt.
    /// </summary>
    [Activity(Label = "Settings", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation, Theme = "@style/LogbookProTheme.Settings")]
    public class SettingsActivity : PreferenceActivity, ISharedPreferencesOnSharedPreferenceChangeListener, View.IOnClickListener
    {
        /// <summary>
        /// These are found by key in OnCreate, and the casts there throw if the XML gives those
        /// keys another preference type.
        /// </summary>
        private EditTextPreference _accountId;
        private EditTextPreference _username;
        private ListPreference _syncTimezoneMode;
        /// <summary>
        /// SetContentView assigns this and OnCreate reads it to colour the title, so SetContentView
        /// must have run by the time OnCreate reaches that step.
        /// </summary>
        private Toolbar actionbar;
        private LogbookProApplication App => (LogbookProApplication)Application;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Loading the XML creates PreferenceScreen, which every FindPreference call below
            // depends on.
            AddPreferencesFromResource(Resource.Xml.settings);

            _accountId = (EditTextPreference)PreferenceScreen.FindPreference("account_id");
            _username = (EditTextPreference)PreferenceScreen.FindPreference("account_username");
            _syncTimezoneMode = (ListPreference)PreferenceScreen.FindPreference("sync_timezone_mode");
            // Same modes and stored values as the flight log time zone (TimeZoneMode).
            _syncTimezoneMode.SetEntries(new[] { "Device Local", "UTC", "Custom" });
            _syncTimezoneMode.SetEntryValues(new[] { "0", "1", "2" });

            // A click on each key starts the given activity type, and Open throws if a key is not
            // in the XML.
            Open("settings_general", typeof(PreferencesGeneral));
            Open("settings_flightlog", typeof(PreferencesFlightLog));
            Open("settings_flightloglayout", typeof(PreferencesFlightLogLayout));
            Open("settings_datasort", typeof(PreferencesDataSort));
            Open("settings_calendar", typeof(PreferencesCalendar));
            Open("settings_si", typeof(PreferencesSI));

            // The title is wrapped in a white font tag and rendered as HTML for the toolbar.
            actionbar.TitleFormatted = HtmlCompat.FromHtml($"<font color='#ffffff'>{Title}</font>", HtmlCompat.FromHtmlModeLegacy);
        }

        private void Open(string key, Type screen)
        {
            // The lambda captures screen, so each entry keeps its own activity type.
            PreferenceScreen.FindPreference(key).PreferenceClick += (a, e) => StartActivity(screen);
        }

        /// <summary>
        /// Same toolbar wrapper as the general settings.
        /// </summary>
        public override void SetContentView(int layoutResID)
        {
            // The base layout is inflated with a throwaway LinearLayout as parent only for layout
            // params (attachToRoot false), then the requested layout goes into its activityFrame,
            // so every content view gets the toolbar.
            ViewGroup contentView = (ViewGroup)LayoutInflater.From(this).Inflate(Resource.Layout.base_activity, new LinearLayout(this), false);
            actionbar = contentView.FindViewById<Toolbar>(Resource.Id.actionbartoolbar);
            // The toolbar's navigation icon calls OnClick, which finishes the activity.
            actionbar.SetNavigationOnClickListener(this);
            ViewGroup viewGroup = (ViewGroup)contentView.FindViewById(Resource.Id.activityFrame);
            LayoutInflater.From(this).Inflate(layoutResID, viewGroup, true);
            Window.SetContentView(contentView);
        }

        public void OnClick(View v)
        {
            Finish();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Home finishes the activity but still goes on to the base handler, whose result is
            // returned.
            if (item.ItemId == Android.Resource.Id.Home)
            {
                Finish();
            }
            return base.OnOptionsItemSelected(item);
        }

        protected override void OnResume()
        {
            base.OnResume();

            // The summaries read App.Settings again here, so changes made while the activity was
            // paused show up.
            SetAccountSummary();
            SetTimeZoneSummary();

            PreferenceScreen.SharedPreferences.RegisterOnSharedPreferenceChangeListener(this);
        }

        protected override void OnPause()
        {
            base.OnPause();

            // Unregistering here pairs with the registration in OnResume, so the handler only runs
            // while the activity is in front.
            PreferenceScreen.SharedPreferences.UnregisterOnSharedPreferenceChangeListener(this);
        }

        void ISharedPreferencesOnSharedPreferenceChangeListener.OnSharedPreferenceChanged(ISharedPreferences sharedPreferences, string key)
        {
            switch (key)
            {
                case "account_id":
                case "account_username":
                    // SettingsFactory.AccountID reads the id with Convert.ToInt32, so anything
                    // but a whole number is cleared here rather than kept.
                    string id = sharedPreferences.GetString("account_id", "")?.Trim();
                    // An empty id is allowed and means no account; for example "12a" fails
                    // TryParse and is wiped.
                    if (!string.IsNullOrEmpty(id) && !int.TryParse(id, out _))
                    {
                        // The commit can fire this handler once more for account_id, and the empty
                        // id then passes the check.
                        sharedPreferences.Edit().PutString("account_id", "").Commit();
                        // The preference's own text is kept in step with the cleared value, so its
                        // dialog does not show the rejected entry.
                        _accountId.Text = "";
                        ShowAlert("Account ID", "The Account ID is a number; see http://vendor.example/sync");
                    }
                    // Another account means other PC data: the next sync downloads it all.
                    App.Settings.SyncRefreshRequired = true;
                    SetAccountSummary();
                    break;
                case "sync_timezone_mode":
                    // Mode "2" picks the custom zone on the time zone screen, as in the general
                    // settings; any other mode clears it.
                    if (sharedPreferences.GetString("sync_timezone_mode", "1") == "2")
                    {
                        Intent tzActivity = new Intent(this, typeof(TimeZoneActivity));
                        // This extra makes the picker store the zone as the sync custom zone, not
                        // the flight log one.
                        tzActivity.PutExtra("isforsync", true);
                        StartActivityForResult(tzActivity, Constants.REQUEST_CODE_TIMEZONES);
                    }
                    else
                    {
                        // With the custom zone cleared, modes "0" and "1" show their fixed names
                        // in the summary.
                        sharedPreferences.Edit().PutString("sync_custom_timezone", "").Commit();
                        SetTimeZoneSummary();
                    }
                    break;
            }
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Only the time zone picker's result is handled here.
            if (requestCode != Constants.REQUEST_CODE_TIMEZONES)
            {
                return;
            }
            // No zone picked: back to the sync default, UTC.
            if (resultCode == Result.Canceled)
            {
                // This runs before OnResume registers the listener again, so the write does not
                // reach the change handler.
                PreferenceScreen.SharedPreferences.Edit().PutString("sync_timezone_mode", "1").Commit();
                // The list's selected value is kept in step with the stored mode.
                _syncTimezoneMode.Value = "1";
                ShowAlert("Time Zone Reset", "Sync Time Zone setting reset to default: \"UTC\"");
            }
            // An Ok result also comes here, after the picker has stored the new zone id that the
            // summary reads.
            SetTimeZoneSummary();
        }

        private void SetAccountSummary()
        {
            // An id of 0 or less counts as unset and shows the hint.
            _accountId.Summary = App.Settings.AccountID > 0 ? App.Settings.AccountID.ToString() : "Account ID from http://vendor.example/sync";
            _username.Summary = string.IsNullOrEmpty(App.Settings.AccountUsername) ? "Username from http://vendor.example/sync" : App.Settings.AccountUsername;
        }

        private void SetTimeZoneSummary()
        {
            string tzmode = PreferenceScreen.SharedPreferences.GetString("sync_timezone_mode", "1");
            // Modes "0" and "1" map to fixed names, and any other mode shows the stored custom
            // zone id, falling back to "Custom" only when that key was never written.
            string tzname = tzmode == "0" ? "Device Local" : tzmode == "1" ? "UTC" : PreferenceScreen.SharedPreferences.GetString("sync_custom_timezone", "Custom");

            _syncTimezoneMode.Summary = $"Flight times are synced in {tzname}";
        }

        private void ShowAlert(string title, string message)
        {
            // The OK handler is empty because the dialog closes itself, and being cancelable it
            // can also be dismissed with back.
            new AlertDialog.Builder(this)
            .SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon)
            .SetTitle(title)
            .SetMessage(message)
            .SetCancelable(true)
            .SetPositiveButton("OK", (a, e) => { })
            .Show();
        }
    }
}
