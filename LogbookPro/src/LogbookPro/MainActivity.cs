/*
 * Builds the home screen. It lists table rows that open the app's sections, shows record counters
 * for certificates, ratings, histories and flights, and shows a time-calculator total. OnCreate
 * configures analytics and logging, wires the row handlers once and then opens a section when the
 * activity was started from a shortcut. The counters are refreshed on resume, after a successful
 * sync, when Updated fires and when the "home_screen_counter" preference changes. Each section row
 * checks a precondition first and either starts the target activity or leaves the check to show
 * its own prompt.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using AndroidX.AppCompat.Widget;
using Android.Content;
using AndroidX.AppCompat.App;
using Android.Views;
using Android.Content.PM;
using Android.Runtime;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;

using Android.Gms.Common;
using System;
using GaldaBex.Logging.Lite;
using Microsoft.AppCenter;
using GaldaBex.Models;
using AppIds = GaldaBex.Models.AppIDs;

namespace LogbookPro
{
    /// <summary>
    /// Exported, so the activity can be launched from outside the app. Shortcut launches carry the
    /// section name as the last segment of the intent's data URI, and OnCreate reads it.
    /// </summary>
    [Activity(Icon = "@mipmap/icon", Theme = "@style/LogbookProTheme", Name = "com.logbookpro.android.MainActivity", Exported = true)]
    public class MainActivity : BaseActivity, ISharedPreferencesOnSharedPreferenceChangeListener
    {
        #region Control Variables

        /// <summary>
        /// The sum of the four table counts. It is used only to enable the View All menu item, so
        /// any exception is logged and turned into 0, which disables the item instead of crashing
        /// the menu.
        /// </summary>
        private int TotalRecordCount
        {
            get
            {
                try
                {
                    int certs = CertificateTable.Count;
                    int rates = RatingTable.Count;
                    int hist = HistoryTable.Count;
                    int flghts = FlightTable.Count;

                    return certs + rates + hist + flghts;
                }
                catch (Exception e)
                {
                    Logger.LogException(e.Message, e, "MainActivity_TotalRecordCount");
                    return 0;
                }
            }
        }

        #endregion // Private Variables

        #region Overrides

        /// <summary>
        /// The order matters: analytics and the logger are configured before the first LogMessage,
        /// and the layout must be set before any FindViewById call.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            AppCenter.Start("<appcenter-app-secret>", typeof(Analytics), typeof(Crashes));

            GaldaBex.Logging.Lite.AppCenterLogWriter.APIKey = "<appcenter-app-secret>";
            GaldaBex.Logging.Lite.AppCenterLogWriter.LogFile = GaldaBex.Logging.Lite.LogHelper.EventLogFilename;
            // Takes the account, the diagnostics flag and the device details from App, so the
            // settings must already be loaded when the activity is created.
            Logger.Configure(App.Settings.AccountID, App.Settings.EnableDiagnostics, AppIds.LogbookProAndroid, App.AppVersionVersion, App.DeviceVersion, App.DeviceInfo);

            Logger.LogMessage(nameof(OnCreate));
            
            // Set our view from the "main" layout resource
            SetContentView(Resource.Layout.main);

            AndroidX.AppCompat.Widget.Toolbar toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            // SupportActionBar is only non-null after SetSupportActionBar.
            SupportActionBar.SetLogo(Resource.Drawable.lp_toolbar_exp);

            // The handlers are attached to views inflated in this OnCreate, so each new activity
            // instance gets one set.
            AddTableRowClickHandlers();

            SetCounters();

            FindViewById<TextView>(Resource.Id.Footer).Text = $"https://vendor.example\nVersion {((LogbookProApplication)Application).AppVersionName.Replace("0.0","0")}";

            FindViewById<ImageButton>(Resource.Id.FacebookButton).Click += (object sender, EventArgs e) => { ShowBrowser(@"https://www.facebook.com/ExampleVendor"); };
            FindViewById<ImageButton>(Resource.Id.TwitterButton).Click += (object sender, EventArgs e) => { ShowBrowser(@"https://twitter.com/ExampleVendor"); };
            
            // When Google Play services is missing, both the sky view row and its border are
            // hidden, so the layout shows no empty divider.
            if(!TestIfGooglePlayServicesIsInstalled(false))
            {
                FindViewById<TableRow>(Resource.Id.SkyViewRow).Visibility = ViewStates.Gone;
                FindViewById<View>(Resource.Id.SkyViewTopBorder).Visibility = ViewStates.Gone;
            }

            // Just make sure these are only attached once
            Updated -= MainActivity_Updated;
            // The -= before this line removes any earlier subscription, so a repeated OnCreate
            // never runs MainActivity_Updated twice per event.
            Updated += MainActivity_Updated;

            App.SyncCompleted -= MainActivity_SyncCompleted;
            // Same guard for the app-wide sync event; App outlives this activity, so OnDestroy
            // detaches it again, or old instances would keep receiving it.
            App.SyncCompleted += MainActivity_SyncCompleted;

            // Set here and again in OnActivityResult when the time calculator returns.
            SetTimeCalcButtonCaption();

            // We have intent data when we go here from a shortcut
            if (!string.IsNullOrWhiteSpace(Intent?.Data?.LastPathSegment))
            {               
                // Only these four segments do anything; any other segment simply leaves the home
                // screen showing.
                switch (Intent.Data.LastPathSegment)
                {
                    case "lookbackreport":
                        // When the check fails, the break leaves the home screen in place and no
                        // report is opened.
                        if (!CheckPCData())
                        {
                            break;
                        }
                        
                        StartActivity(typeof(LookbackActivity));
                        break;
                    case "currencyreport":
                        if (!CheckPCData())
                        {
                            break;
                        }
                        
                        StartActivity(typeof(CurrencyActivity));
                        break;
                    case "flights":
                        // The flight list needs the aircraft-type check, not the account-data
                        // check that the reports use.
                        if(!CheckACTypeCount())
                        {
                            break;
                        }
                        
                        StartActivity(typeof(FlightsActivity));
                        break;
                    case "addflight":
                        // Started for a result with REQUEST_CODE_SHOWEDITOR, but OnActivityResult
                        // here only reacts to the time calculator code, so this result is passed
                        // to the base class only.
                        Intent tmp = new Intent(this, typeof(FlightActivity));
                        tmp.PutExtra("pk", 0);
                        
                        StartActivityForResult(tmp, Constants.REQUEST_CODE_SHOWEDITOR);
                        break;
                }
            }
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Only the time calculator changes the caption shown here, so all other request codes
            // are ignored.
            if(requestCode == Constants.REQUEST_CODE_TIMECALC)
            {
                SetTimeCalcButtonCaption();
            }
        }


        /// <summary>
        /// Reads the stored duration for log ID -2, the same ID the TimeCalcRow handler passes to
        /// the calculator. A positive value such as 2.04 is shown with one decimal as "2.0", and
        /// zero or a negative value leaves the caption blank.
        /// </summary>
        private void SetTimeCalcButtonCaption()
        {
            TextView caption = FindViewById<TextView>(Resource.Id.TimeCalcValue);
            decimal value = TimeCalcTable.GetTimeCalcDuration(-2);
            caption.Text = value > 0 ? value.ToString("N1") : "";
        }

        /// <summary>
        /// A failed sync leaves the counters unchanged, since the data behind them is unchanged.
        /// </summary>
        private void MainActivity_SyncCompleted(bool success)
        {
            if(success)
            {
                SetCounters();
            }
        }

        protected override void OnDestroy()
        {
            // App lives longer than the activity, so the handler is removed here to stop a
            // destroyed instance from receiving sync events.
            App.SyncCompleted -= MainActivity_SyncCompleted;
            base.OnDestroy();
        }

        private void MainActivity_Updated(object sender, EventArgs e)
        {
            SetCounters();
        }

        private void SyncButton_Click(object sender, EventArgs e)
        {
            DoSync(false);
        }

        /// <summary>
        /// The counters and the endorsements row are refreshed on every return to this screen, so
        /// changes made in other activities or in the settings show without a restart.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();

            SetCounters();
            FindViewById<TableRow>(Resource.Id.MyEndorsementsRow).Visibility = App.Settings.HideEndorsements ? ViewStates.Gone : ViewStates.Visible;
        }
        
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            this.MenuInflater.Inflate(Resource.Menu.main_menu, menu);

            return base.OnCreateOptionsMenu(menu);
        }

        /// <summary>
        /// Called each time the menu is prepared, so View All is enabled by the current record
        /// count.
        /// </summary>
        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            menu.FindItem(Resource.Id.ViewAll).SetEnabled(TotalRecordCount > 0);

            return base.OnPrepareOptionsMenu(menu);
        }

        #endregion // Overrides

        #region Private Methods

        /// <summary>
        /// Attaches one click handler per section row. Most of them start the target activity only
        /// when CheckPCData, CheckHistoryCount or CheckACTypeCount returns true.
        /// </summary>
        private void AddTableRowClickHandlers()
        {
            FindViewById<TableRow>(Resource.Id.CertificatesRow).Click += (object o, EventArgs e) =>
            {
                if (CheckPCData())
                {
                    StartActivity(typeof(CertificatesActivity));
                }
            };

            FindViewById<TableRow>(Resource.Id.RatingsRow).Click += (object o, EventArgs e) =>
            {
                if (CheckPCData())
                {
                    StartActivity(typeof(RatingsActivity));
                }
            };

            // Histories are gated by their own count check rather than by CheckPCData.
            FindViewById<TableRow>(Resource.Id.HistoriesRow).Click += (object o, EventArgs e) =>
            {
                if (CheckHistoryCount())
                {
                    StartActivity(typeof(HistoriesActivity));
                }
            };

            FindViewById<TableRow>(Resource.Id.LogRow).Click += (object o, EventArgs e) =>
            {
                if (CheckACTypeCount())
                {
                    StartActivity(typeof(FlightsActivity));
                }
            };

            FindViewById<TableRow>(Resource.Id.CurrencyRow).Click += (object o, EventArgs e) =>
            {
                if (CheckPCData())
                {
                    StartActivity(typeof(CurrencyActivity));
                }
            };

            FindViewById<TableRow>(Resource.Id.LookbackRow).Click += (object o, EventArgs e) =>
            {
                if (CheckPCData())
                {
                    StartActivity(typeof(LookbackActivity));
                }
            };

            FindViewById<TableRow>(Resource.Id.ReportsRow).Click += (object o, EventArgs e) =>
            {
                if (CheckPCData())
                {
                    StartActivity(typeof(LogStatsActivity));
                }
            };

            FindViewById<TableRow>(Resource.Id.SummaryBarRow).Click += (object o, EventArgs e) =>
            {
                if (CheckPCData())
                {
                    StartActivity(typeof(SummaryBarActivity));
                }
            };

            FindViewById<TableRow>(Resource.Id.AircraftStatsRow).Click += (object o, EventArgs e) =>
            {
                if (CheckPCData())
                {
                    StartActivity(typeof(AircraftStatsActivity));
                }
            };

            FindViewById<TableRow>(Resource.Id.MyEndorsementsRow).Click += (object o, EventArgs e) =>
            {
                ShowBrowser(@"https://vendor.example/MyEndorsements");
            };

            // Two preconditions are checked in order: the user must be logged in with account
            // data, then a default aircraft type must be set. Each failure shows a dialog whose OK
            // button opens the screen that fixes it.
            FindViewById<TableRow>(Resource.Id.ScheduleImporterRow).Click += (object o, EventArgs e) =>
            {
                if (!App.IsLoggedIn || !Utils.PCDataExists)
                {
                    new AndroidX.AppCompat.App.AlertDialog.Builder(this)
                        .SetTitle("Account Info Needed")
                        .SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon)
                        .SetMessage("Before you can use the schedule importer you need to enter your Account ID and Username from http://vendor.example/sync")
                        .SetCancelable(true)
                        .SetPositiveButton("OK", (object sender, DialogClickEventArgs args) =>
                        {
                            // Started with REQUEST_CODE_LOGIN_COMPLETED, which OnActivityResult
                            // here passes to the base class only.
                            StartActivityForResult(new Intent(this, typeof(LoginActivity)), Constants.REQUEST_CODE_LOGIN_COMPLETED);
                        }).Show();
                }
                else if (string.IsNullOrWhiteSpace(App.Settings.SIAircraft))
                {
                    new AndroidX.AppCompat.App.AlertDialog.Builder(this)
                        .SetTitle("Default Aircraft Type Required")
                        .SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon)
                        .SetMessage("Before you can use the schedule importer configure the options in Settings/Schedule Importer and set a Default Aircraft Type.")
                        .SetCancelable(true)
                        .SetPositiveButton("OK", (object sender, DialogClickEventArgs args) =>
                        {
                            StartActivity(typeof(PreferencesSI));
                        }).Show();
                }
                else
                {
                    StartActivity(typeof(ScheduleImporterActivity));
                }
            };

            // The extras hand the calculator log ID -2, which SetTimeCalcButtonCaption reads back.
            // Starting it for a result makes OnActivityResult refresh the caption when the
            // calculator closes.
            FindViewById<TableRow>(Resource.Id.TimeCalcRow).Click += (object o, EventArgs e) =>
            {
                Intent t = new Intent(this, typeof(TimeCalculatorActivity));
                t.PutExtra("logID", -2);
                t.PutExtra("pushing", true);
                StartActivityForResult(t, Constants.REQUEST_CODE_TIMECALC);
            };

            FindViewById<TableRow>(Resource.Id.MyAircraftRow).Click += (object o, EventArgs e) =>
            {
                if (CheckPCData())
                {
                    StartActivity(typeof(MyAircraftActivity));
                }
            };

            FindViewById<TableRow>(Resource.Id.SyncRow).Click += (object o, EventArgs e) =>
            {
                ShowBrowser("http://vendor.example/sync");
            };

            FindViewById<TableRow>(Resource.Id.WeatherRow).Click += (object o, EventArgs e) =>
            {
                StartActivity(typeof(WeatherActivity));
            };

            FindViewById<TableRow>(Resource.Id.SkyViewRow).Click += (object o, EventArgs e) =>
            {
                StartActivity(typeof(SkyViewActivity2));
            };

            FindViewById<TableRow>(Resource.Id.WikipediaRow).Click += (object o, EventArgs e) =>
            {
                ShowHelp();
            };

            FindViewById<TableRow>(Resource.Id.DirectoryRow).Click += (object o, EventArgs e) =>
            {
                // The directory screen needs the site map that a sync downloads, so without it the
                // user is only shown an alert.
                if (!Utils.SiteMapExists)
                {
                    ShowAlert("Sync Required", "Please sync your device before viewing this area to retrieve the directory information.", true);
                }
                else
                {
                    StartActivity(typeof(DirectoryActivity));
                }
            };

            FindViewById<TableRow>(Resource.Id.MyAccountRow).Click += (object o, EventArgs e) =>
            {
                StartActivity(typeof(MyAccountActivity));
            };

            FindViewById<TableRow>(Resource.Id.SettingsRow).Click += (object o, EventArgs e) =>
            {
                ShowSettings();
            };

            FindViewById<TableRow>(Resource.Id.ContactUsRow).Click += (object o, EventArgs e) =>
            {
                ShowContactUs();
            };
        }

        /// <summary>
        /// Each counter's value comes from the table's HomeCounter, which receives the current
        /// settings.
        /// </summary>
        private void SetCounters()
        {
            TextView certCounter = FindViewById<TextView>(Resource.Id.CertificateCounter);
            TextView ratingsCounter = FindViewById<TextView>(Resource.Id.RatingCounter);
            TextView historyCounter = FindViewById<TextView>(Resource.Id.HistoryCounter);
            TextView flightsCounter = FindViewById<TextView>(Resource.Id.FlightCounter);

            certCounter.Text = CertificateTable.HomeCounter(App.Settings).ToString();
            ratingsCounter.Text = RatingTable.HomeCounter(App.Settings).ToString();
            historyCounter.Text = HistoryTable.HomeCounter(App.Settings).ToString();
            flightsCounter.Text = FlightTable.HomeCounter(App.Settings).ToString();
        }

        #endregion // Private Methods

        #region Event Handlers

        // Change the caption on the main screen if the value in the preferences change. I know
        // this is wasteful as compared to having the main screen handle this itself, but the side-
        // effect is that any time someone adds, deletes or changes an entry in the database that
        // affects the caption on the button, this will be automatically update the captions
        public void OnSharedPreferenceChanged(ISharedPreferences sharedPreferences, string key)
        {
            // All other preference keys are ignored, so only a change to the counter setting
            // refreshes the counters.
            if (key == "home_screen_counter")
            {
                SetCounters();
            }
        }
        #endregion // Event Handlers
    }
}
