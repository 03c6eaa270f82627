/*
 * Serves as the shared base for the app's screens, handling startup, sync, purge, dialogs,
 * location lookup and permission prompts. OnResume runs the startup chain in a fixed order:
 * logging, theme and full-screen setup, then version tracking, the airport database copy, the
 * licence prompt, a review or update check, and finally password, login or auto-sync. DoSync
 * builds a change set with GetChanges, sends it through Synchronizer, and hands the reply to
 * SavePCData, which queues messages in Utils.Messages and replaces the local desktop-data file.
 * Subclasses listen to Updated, ProgressCanceled and GetLocationCompleted, and call the protected
 * helpers from their own handlers.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Common;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using AndroidX.Core.Content.Resources;
using GaldaBex;
using GaldaBex.Logging.Lite;
using GaldaBex.Models;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml.Linq;
using Xamarin.Essentials;
using Plugin.StoreReview;
using LogbookPro.Web.API.Client;
using AlertDialog = AndroidX.AppCompat.App.AlertDialog;

namespace LogbookPro
{
    /// <summary>
    /// Abstract because each concrete screen adds its own layout. It also acts as an
    /// ILocationListener, so the location manager passes position fixes straight to
    /// OnLocationChanged on this instance.
    /// </summary>
    [Activity]
    public abstract class BaseActivity : AppCompatActivity, ILocationListener, ActivityCompat.IOnRequestPermissionsResultCallback
    {
        //------------------------------------  Publics
        public static readonly int InstallGooglePlayServicesId = 1000;
        /// <summary>
        /// Raised when an editor activity started with REQUEST_CODE_SHOWEDITOR returns, whatever
        /// its result code, and after either purge choice finishes. Subscribers reload their lists
        /// in response.
        /// </summary>
        public event EventHandler Updated;
        /// <summary>
        /// Raised only from the cancelable spinner. A subscriber must exist for the cancellation
        /// token to be cancelled as well.
        /// </summary>
        public event EventHandler ProgressCanceled;
        /// <summary>
        /// Raised by the Cancel button in the locating dialog. OnCreate subscribes
        /// LocatingDialog_Cancelled, so cancelling also stops location updates.
        /// </summary>
        public event EventHandler LocatingDialogCancelled;

        //------------------------------------  Protected Fields
        protected CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();

        //------------------------------------  Private Fields
        protected bool _isGooglePlayServicesInstalled;
        /// <summary>
        /// Available for subclasses to store their top-level view; nothing in this class reads it.
        /// </summary>
        protected View rootLayout;
        /// <summary>
        /// Lazily created by the Progress property, so every caller shares one non-cancelable
        /// spinner per activity.
        /// </summary>
        private ProgressDialog _progress = null;
        /// <summary>
        /// Lazily created by ProgressWithCancel. Its cancel handler is attached only once, when the
        /// dialog is first built.
        /// </summary>
        private ProgressDialog _progresswithcancel = null;
        /// <summary>
        /// Cached by TimeOfDayRegex so the pattern is compiled once rather than on every keystroke.
        /// </summary>
        private Regex _timeOfDayRegEx = null;
        /// <summary>
        /// Written as a side effect of the Manager getter. It holds the best enabled fine-accuracy
        /// provider, or null if none is enabled.
        /// </summary>
        private string _locationProvider = null;
        /// <summary>
        /// Upper accuracy bound in metres for accepting a fix in OnLocationChanged.
        /// </summary>
        private const float _tolerance = 3000F;
        /// <summary>
        /// Handed to EndorsementsClient for every endorsement upload. It is never cancelled in this
        /// class.
        /// </summary>
        private CancellationTokenSource tokenSource = new CancellationTokenSource();

        //------------------------------------  Public Properties
        public LogbookProApplication App
        {
            // Casts the process-wide Application object, so state such as settings, login and sync
            // flags is shared across every activity built on this base.
            get
            {
                return (LogbookProApplication)Application;
            }
        }

        /// <summary>
        /// The spinner cannot be dismissed by the user. Only HideProgress closes it, so every path
        /// that shows it must reach HideProgress, including error paths.
        /// </summary>
        private ProgressDialog Progress
        {
            get
            {
                if (_progress == null)
                {
                    _progress = new ProgressDialog(this);
                    _progress.SetProgressStyle(ProgressDialogStyle.Spinner);
                    _progress.SetCancelable(false);
                }
                return _progress;
            }
        }

        /// <summary>
        /// Unlike Progress, the user can dismiss this spinner. Dismissing it fires CancelEvent,
        /// which leads to Progress_Cancelled.
        /// </summary>
        private ProgressDialog ProgressWithCancel
        {
            get
            {
                if (_progresswithcancel == null)
                {
                    _progresswithcancel = new ProgressDialog(this);
                    _progresswithcancel.SetProgressStyle(ProgressDialogStyle.Spinner);
                    _progresswithcancel.SetCancelable(true);
                    _progresswithcancel.CancelEvent += Progress_Cancelled;
                }
                return _progresswithcancel;
            }
        }

        /// <summary>
        /// Cancellation is tied to having a ProgressCanceled subscriber. With no subscriber,
        /// dismissing the spinner cancels nothing. A CancellationTokenSource stays cancelled once
        /// cancelled, so any later work that reads this same source sees a cancelled token.
        /// </summary>
        private void Progress_Cancelled(object sender, EventArgs e)
        {
            if (ProgressCanceled != null)
            {
                ProgressCanceled(sender, e);

                //  kill async methods if any
                if (cancellationTokenSource != null)
                {
                    cancellationTokenSource.Cancel();
                }
            }
        }

        /// <summary>
        /// Matches four digits as HHMM in 24-hour time: the hour is 00–19 or 20–23, and the minutes
        /// are 00–59. IsValidTimeOfDay pads partial entries to four characters before testing them.
        /// </summary>
        private Regex TimeOfDayRegex
        {
            get
            {
                if (_timeOfDayRegEx == null)
                {
                    _timeOfDayRegEx = new Regex(@"([0-1][0-9]|2[0-3])[0-5][0-9]");
                }
                return _timeOfDayRegEx;
            }
        }

        /// <summary>
        /// When true, OnPause, OnResume and the password-result path skip automatic syncing. Manual
        /// sync from the menu still runs.
        /// </summary>
        protected bool SuppressSync { get; set; }

        /// <summary>
        /// Only stored here for subclasses; nothing in this class reads it.
        /// </summary>
        protected bool IsNewItemMode { get; set; }

        //------------------------------------  Protected Properties
        //  for location services
        protected string nearbyAirport { get; set; }

        /// <summary>
        /// A fixed application identifier. It is sent to the logger, the update check, the sync
        /// call and the DBInfo row.
        /// </summary>
        protected int AppId
        {
            get
            {
                return 601;
            }
        }

        //------------------------------------  Events
        protected override void OnCreate(Bundle bundle)
        {
            // Platform.Init must run before any Xamarin.Essentials call, such as DeviceDisplay and
            // Permissions in this class.
            base.OnCreate(bundle);
            Platform.Init(this, bundle);

            // Runs before anything else reads App.ScreenSize or App.IsTablet. It does work only
            // the first time, while ScreenSize is still empty.
            SetScreenSizeProperty();

            //  check for completed syncs
            App.SyncCompleted += (bool success) =>
                {
                    // The sync-completed event carries a success flag. DoSync raises it with true
                    // even when offline or when the sync returned no data.
                    if (success)
                    {
                        //  we need to refresh with updated data
                        ReadPCData();
                    }
                };

            // The locating dialog's Cancel button raises LocatingDialogCancelled, and this handler
            // turns that into StopLocating.
            LocatingDialogCancelled += LocatingDialog_Cancelled;
        }

        /// <summary>
        /// Records when the user left, so the application can judge resume timing. It then syncs
        /// silently, and only when auto sync is on, the user is logged in, and local rows are still
        /// unsynced.
        /// </summary>
        protected override void OnPause()
        {
            // Every exception is swallowed here, so a failed silent sync setup never interrupts
            // leaving the screen.
            try
            {
                base.OnPause();
                App.LastActivityDate = DateTime.UtcNow;
                // Tested first so that a screen which suppresses sync never triggers the
                // unsynced-row query behind HasUnsyncedData.
                if (SuppressSync == false)
                {
                    if (App.IsLoggedIn == true && 
                        App.Settings.SyncAuto == true &&
                        HasUnsyncedData == true)
                    {
                        // Silent mode shows no spinner, toast or message dialogs, because the
                        // activity is going into the background.
                        DoSync(true);
                    }
                }
            }
            catch (System.Exception)
            { }
        }

        /// <summary>
        /// async void, so awaited steps run after Android thinks OnResume has returned. Any
        /// exception after the first await is caught by the catch below, not by the framework.
        /// </summary>
        protected override async void OnResume()
        {
            base.OnResume();

            // The logger is reconfigured on every resume, so changes to account or diagnostics
            // settings take effect without restarting.
            AppCenterLogWriter.APIKey = "YOUR_APPCENTER_API_KEY";
            AppCenterLogWriter.LogFile = LogHelper.EventLogFilename;
            // The -1 and false are passed through unchanged to Logger.Configure.
            Logger.Configure(App.Settings.AccountID, App.Settings.EnableDiagnostics, 
                (GaldaBex.Models.AppIDs)AppId, App.AppVersionVersion, 
                App.DeviceVersion, App.DeviceInfo, -1, false);
            Logger.LogMessage("OnResume");

            //  handle day/night mode
            AndroidX.AppCompat.App.AppCompatDelegate.DefaultNightMode = App.Settings.AppTheme;

            // Reapplied on every resume because system UI visibility flags can be reset while the
            // activity is in the background.
            ConfigureFullScreenMode();

            try
            {
                // The order of these steps matters. Version tracking and any upgrade migrations
                // must run before data is read. The airport database must exist before location
                // features use it. The licence check comes before AskForReview, which itself
                // returns early until the licence is accepted.
                RecordVersion();
                CopyAirportDatabase();
                // Shows a non-cancelable dialog only while the licence is unaccepted. Accepting
                // opens the startup wizard, and declining quits.
                ShowEULA();
                // Either requests a store review or checks for updates, never both in one resume.
                await AskForReview();
                App.Calendar.SetDefaultCalendar();

                // The resume path runs only when the application reports a resume and the local
                // desktop-data file exists. Otherwise the first-use branch below is taken.
                if (App.IsResuming == true && Utils.PCDataExists == true)
                {
                    // Reloads cached data before any password, login or sync screen can cover the
                    // activity.
                    ReadPCData();
                    // A password screen takes priority over login and sync. Its result arrives in
                    // OnActivityResult as REQUEST_CODE_PASSWORD, where the sync decision is made.
                    if (App.SecurityEnabled == true)
                    {
                        var tintent = new Intent(this, typeof(PasswordActivity));
                        // If the password screen returns anything other than Ok, the app is
                        // force-quit there.
                        StartActivityForResult(tintent, Constants.REQUEST_CODE_PASSWORD);
                    }
                    else
                    {
                        if (App.IsLoggedIn == false)
                        {
                            //  the user requires a login
                            var tintent = new Intent(this, typeof(LoginActivity));
                            // On a successful login, OnActivityResult reconfigures the logger and
                            // starts a sync.
                            StartActivityForResult(tintent, Constants.REQUEST_CODE_LOGIN_COMPLETED);
                        }
                        else
                        {
                            //  sync the device if so configured
                            if (SuppressSync == false)
                            {
                                // IsLoggedIn is already known to be true in this branch, so only
                                // the auto-sync setting matters here.
                                if (App.IsLoggedIn == true && App.Settings.SyncAuto == true)
                                {
                                    // Non-silent, so the user sees the spinner and the result
                                    // toast.
                                    DoSync(false);
                                }
                            }
                        }
                    }
                }
                else
                {
                    //  first time user 
                    if (GetSharedPreferences("PREFERENCES_EULA", FileCreationMode.Private).GetBoolean("PREFERENCE_EULA_ACCEPTED", false) == true)
                    {
                        // Reached only after the licence has been accepted. ShowStartupWizard
                        // returns at once if the wizard has already been completed.
                        ShowStartupWizard();   //  this is the first time use message and login screen
                    }
                }
            }
            catch (System.Exception exc)
            {
                // Logged with false as the final argument, the same value used in the logger
                // configuration above.
                Logger.LogException(exc.Message, exc, "OnResume", false);
            }
        }

        /// <summary>
        /// Passes straight to the base class; no extra state is saved.
        /// </summary>
        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
        }

        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            base.OnRestoreInstanceState(savedInstanceState);
        }

        /// <summary>
        /// Returning true marks the item as handled, so the base class does not also process it.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // Each screen started below with REQUEST_CODE_SHOWEDITOR passes a "pk" of 0. When
                // it returns, OnActivityResult raises Updated so the calling screen can refresh.
                case Resource.Id.menu_contact_us:
                    ShowContactUs();
                    return true;
                case Resource.Id.menu_settings:
                    ShowSettings();
                    return true;
                case Resource.Id.menu_help:
                    ShowHelp();
                    return true;
                case Resource.Id.menu_purge:
                    // Asks for confirmation before deleting anything; see DoPurge.
                    DoPurge();
                    return true;
                case Resource.Id.menu_sync:
                    // Uses the default non-silent mode, so the spinner, result toast and any
                    // queued messages are shown.
                    DoSync();
                    return true;
                case Resource.Id.menu_new_flight:
                    {
                        Intent intent = new Intent(this, typeof(FlightActivity));
                        intent.PutExtra("pk", 0);
                        StartActivityForResult(intent, Constants.REQUEST_CODE_SHOWEDITOR);
                        return true;
                    }
                case Resource.Id.menu_show_history:
                    {
                        Intent intent = new Intent(this, typeof(HistoryActivity));
                        intent.PutExtra("pk", 0);
                        StartActivityForResult(intent, Constants.REQUEST_CODE_SHOWEDITOR);
                        return true;
                    }
                case Resource.Id.menu_show_ratings:
                    {
                        Intent intent = new Intent(this, typeof(RatingActivity));
                        intent.PutExtra("pk", 0);
                        StartActivityForResult(intent, Constants.REQUEST_CODE_SHOWEDITOR);
                        return true;
                    }
                case Resource.Id.menu_show_certificates:
                    {
                        Intent intent = new Intent(this, typeof(CertificateActivity));
                        intent.PutExtra("pk", 0);
                        StartActivityForResult(intent, Constants.REQUEST_CODE_SHOWEDITOR);
                        return true;
                    }
            }

            // Unrecognised items, including the home/up button, fall through to the base class.
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Part of the older managed-dialog API. ShowDialog(DIALOG_LOCATING) triggers this the
        /// first time, and DismissDialog in HideLocatingDialog closes it.
        /// </summary>
        protected override Dialog OnCreateDialog(int id)
        {
            // Only the locating dialog is built here; any other id goes to the base class.
            if (id == Constants.DIALOG_LOCATING)
            {
                Dialog locDialog = new Dialog(this);
                locDialog.SetContentView(Resource.Layout.locatingdialog);
                locDialog.SetTitle("Finding Nearby Airport");
                // Cancelable, but the back key only closes the dialog. Location updates stop only
                // through the Cancel button, which raises LocatingDialogCancelled.
                locDialog.SetCancelable(true);

                Android.Widget.Button cancelLocatingDialogButton = (Android.Widget.Button)locDialog.FindViewById(Resource.Id.btnDialogCancel);
                // Raises LocatingDialogCancelled, which calls StopLocating and normally dismisses
                // the dialog through DismissDialog. The dialog is then dismissed here as well.
                cancelLocatingDialogButton.Click += delegate (object a, EventArgs e)
                {
                    if (LocatingDialogCancelled != null)
                    {
                        LocatingDialogCancelled(this, EventArgs.Empty);
                    }
                    locDialog.Dismiss();
                };

                return locDialog;
            }
            return base.OnCreateDialog(id);
        }

        /// <summary>
        /// Handles results from the password, editor, settings and login screens started by this
        /// class. The request codes come from Constants.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            switch (requestCode)
            {
                case Constants.REQUEST_CODE_PASSWORD:  //  return from PasswordActivity
                    {
                        // Only an Ok result continues the session; any other result quits the app.
                        if (resultCode == Result.Ok)
                        {
                            if (SuppressSync == false)
                            {
                                //  sync the device if so configured
                                if (App.IsLoggedIn == true && App.Settings.SyncAuto == true)
                                {
                                    // Non-silent, so the user sees sync progress right after
                                    // unlocking.
                                    DoSync(false);
                                }
                            }
                        }
                        else
                        {
                            //  user cancelled - close the app
                            ForceQuit();
                        }
                        break;
                    }
                case Constants.REQUEST_CODE_SHOWEDITOR:  //  return from Flight/History dummy activities
                    {
                        // Raised for every editor return, including a cancelled edit.
                        if (Updated != null)
                        {
                            Updated(this, new EventArgs());
                        }
                        break;
                    }
                case Constants.REQUEST_CODE_SHOWSETTINGS:  //  return from settings
                    {
                        // The settings screen sets this flag when an option needs fresh data. The
                        // prompt appears only for logged-in users, and the flag is cleared before
                        // the dialog is shown, so it will not prompt twice.
                        if (App.Settings.SyncRefreshRequired == true)
                        {
                            if (App.IsLoggedIn == true)
                            {
                                //  user set an option which requires prompt to sync (cloud sync available only)
                                Utils.DeletePCData();   //  ok to remove local less than desirable either way
                                // Cleared along with the desktop-data file. If the user then
                                // chooses Cancel, no prompt appears again until settings set the
                                // flag once more.
                                App.Settings.SyncRefreshRequired = false;

                                AlertDialog.Builder confirm = new AlertDialog.Builder(this);
                                string msg = "Would you like to sync now (recommended)?\n\nIt is also recommended to purge data when changing sync accounts.";
                                // Without local data there is nothing to purge, so the purge
                                // advice is dropped from the message.
                                if (DBHelper.HasData == false)
                                {
                                    msg = "Would you like to sync now (recommended)?";
                                }

                                confirm.SetTitle("Sync Settings Changed")
                                .SetMessage(msg)
                                .SetCancelable(true)
                                .SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon)
                                .SetNegativeButton("Cancel", delegate (object a, DialogClickEventArgs e)
                                {
                                })
                                .SetPositiveButton("Sync", delegate (object a, DialogClickEventArgs e)
                                {
                                    DoSync(false);
                                });

                                // The third button is offered only when there is data to purge.
                                if (DBHelper.HasData == true)
                                {
                                    confirm.SetNeutralButton("Purge & Sync", delegate (object a, DialogClickEventArgs e)
                                    {
                                        // Purges before syncing so the sync starts from an empty
                                        // local database.
                                        DBHelper.Purge();
                                        DoSync(false);
                                    });
                                }
                                confirm.Show();
                            }
                        }
                        break;
                    }
                case Constants.REQUEST_CODE_LOGIN_COMPLETED:  //  return from new login page
                    {
                        // Checks both the login flag and the result code, so backing out of the
                        // login screen does not start a sync.
                        if (App.IsLoggedIn == true && resultCode == Result.Ok)
                        {
                            //  configure the logger for syncs
                            AppCenterLogWriter.APIKey = "YOUR_APPCENTER_API_KEY";
                            // The logger is configured again so the newly signed-in account ID is
                            // attached before the sync runs.
                            AppCenterLogWriter.LogFile = LogHelper.EventLogFilename;
                            Logger.Configure(App.Settings.AccountID, App.Settings.EnableDiagnostics, (AppIDs)AppId, App.AppVersionVersion,
                               App.DeviceVersion, App.DeviceInfo, -1, false);

                            //  sync after login
                            DoSync(false);
                        }
                        break;
                    }
            }
        }

        //------------------------------------  Protected Methods
        private void SetScreenSizeProperty()
        {
            // Computed only once per application run. Failures are logged, and ScreenSize stays
            // empty, so the next OnCreate tries again.
            if (string.IsNullOrEmpty(App.ScreenSize))
            {
                try
                {
                    var display = DeviceDisplay.MainDisplayInfo;
                    // Uses the raw pixel dimensions from MainDisplayInfo. For example, a 1080 by
                    // 2340 screen is stored as "1080 x 2340".
                    App.ScreenSize = string.Format("{0} x {1}", display.Width, display.Height);
                    App.IsTablet = DeviceInfo.Idiom == DeviceIdiom.Tablet;
                }
                catch (System.Exception exc)
                {
                    Logger.LogException(exc.Message, exc, "SetScreenSizeProperty()");
                }
            }
        }

        protected void ShowEULA()
        {
            // The same preference file and key are read by OnResume and AskForReview to decide
            // whether the licence has been accepted.
            var prefs = GetSharedPreferences("PREFERENCES_EULA", FileCreationMode.Private);
            // Defaults to false, so a fresh install always sees the licence.
            if (prefs.GetBoolean("PREFERENCE_EULA_ACCEPTED", false) == false)
            {
                AlertDialog.Builder license = new AlertDialog.Builder(this);
                // The full licence text is read from the app's bundled assets into the dialog
                // message.
                using (StreamReader reader = new StreamReader(Assets.Open("EULA.txt")))
                {
                    license.SetMessage(reader.ReadToEnd());
                }

                license.SetTitle("License Agreement");
                // The user must choose a button, because a back-press dismissal would leave the
                // licence neither accepted nor declined.
                license.SetCancelable(false);
                license.SetPositiveButton("ACCEPT", delegate (object a, DialogClickEventArgs e)
                {
                    // Commit writes the preference synchronously, so the accepted flag is stored
                    // before the wizard opens.
                    var editor = prefs.Edit();
                    editor.PutBoolean("PREFERENCE_EULA_ACCEPTED", true);
                    editor.Commit();

                    ShowStartupWizard();
                });
                license.SetNegativeButton("DECLINE", delegate (object a, DialogClickEventArgs e)
                {
                    // Declining closes the activity; the licence will be shown again on the next
                    // launch.
                    ForceQuit();
                });
                license.Show();
            }
        }

        /// <summary>
        /// Shown once per install. The completion flag is set before the dialog appears, so the
        /// wizard will not show again even if the user leaves without signing in.
        /// </summary>
        protected void ShowStartupWizard()
        {
            if(App.Settings.StartupWizardCompleted == true)
            {
                return;
            }

            App.Settings.StartupWizardCompleted = true;

            // Text comes from the bundled asset startupwizard.txt.
            AlertDialog.Builder message = new AlertDialog.Builder(this);
            using (StreamReader reader = new StreamReader(Assets.Open("startupwizard.txt")))
            {
                message.SetMessage(reader.ReadToEnd());
            }

            message.SetTitle("Getting Started");
            message.SetCancelable(false);
            message.SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon);
            // The only button is Sign In. Its login result arrives as
            // REQUEST_CODE_LOGIN_COMPLETED, which starts a sync.
            message.SetPositiveButton("Sign In", delegate (object a, DialogClickEventArgs e)
            {
                var intent = new Intent(this, typeof(LoginActivity));
                StartActivityForResult(intent, Constants.REQUEST_CODE_LOGIN_COMPLETED);
            });
            message.Show();
        }

        /// <summary>
        /// Compares the stored version code with the running one. The stored value is overwritten
        /// before the comparison, so upgrade tasks run at most once per new version.
        /// </summary>
        private void RecordVersion()
        {
            // Records the launch with Xamarin.Essentials version tracking.
            VersionTracking.Track();
            int lastVersionCode = App.Settings.LastVersionCode;
            int newVersionCode = App.AppVersionCode;
            App.Settings.LastVersionCode = newVersionCode;

            // Runs only when the version goes up; a downgrade or the same version leaves install
            // date and review state alone.
            if (newVersionCode > lastVersionCode)
            {
                // Resetting the install date restarts any timing based on it after every upgrade.
                App.Settings.InstallDate = DateTime.UtcNow;
                App.Settings.AskedToReview = true;  //  don't ask the 1st time
                // Passes the old version code so upgrade tasks can choose which migrations apply.
                PerformVersionUpgradeTasks(lastVersionCode);
            }
        }

        private void PerformVersionUpgradeTasks(int lastVersionCode)
        {
            // The four migrations run only when coming from below version code 800. For example,
            // upgrading from 750 to 812 migrates, while upgrading from 805 to 812 does not.
            if (lastVersionCode < 800)
            {
                CertificateTable.MigrateEndorsements();
                RatingTable.MigrateEndorsements();
                HistoryTable.MigrateEndorsements();
                FlightTable.MigrateEndorsements();
            }
        }

        /// <summary>
        /// Does nothing until the licence is accepted. After that, a review request takes
        /// precedence; the update check runs only when no review is requested.
        /// </summary>
        protected async Task AskForReview()
        {
            if (GetSharedPreferences("PREFERENCES_EULA", FileCreationMode.Private).GetBoolean("PREFERENCE_EULA_ACCEPTED", false) == false)
            {
                return;
            }
            // IsReadyToReview and IsConnected are read from the application; both must be true
            // before the store review is requested.
            if (App.IsReadyToReview == true && App.IsConnected == true)
            {
                bool forceStoreReview = false;
                // Passing false lets the library use the in-app review flow rather than forcing
                // the store page.
                CrossStoreReview.Current.RequestReview(forceStoreReview);
                // Stores only the date part, in UTC, so the stored value carries no time of day.
                App.Settings.ReviewDate = DateTime.UtcNow.Date;
            }
            else
            {
                // Reached on every resume where no review is requested; CheckForUpdates applies
                // its own throttle.
                await CheckForUpdates();
            }
        }

        /// <summary>
        /// Silently does nothing when offline rather than opening a store page that cannot load.
        /// </summary>
        protected void ShowMarketPlace()
        {
            if (App.IsConnected == false)
            {
                return;
            }

            CrossStoreReview.Current.OpenStoreListing("com.logbookpro.android");
        }

        /// <summary>
        /// Skipped when the user disabled update notices or App.UpdateCheckDue is false.
        /// </summary>
        protected async Task CheckForUpdates()
        {
            //  check for updates
            if (App.Settings.NotifyUpdates == false || App.UpdateCheckDue == false)
            {
                return;
            }

            // Any failure here is logged and swallowed; the user sees nothing.
            try
            {
                if (App.IsConnected == true)
                {
                    // Stamped before the network call, so a failed or slow check still counts
                    // against the next due time.
                    App.Settings.LastUpdateCheck = DateTime.UtcNow;
                    // Requires a version name with at least three dot-separated integer parts,
                    // such as "8.2.1". A shorter or non-numeric name throws here, and control
                    // jumps to the catch before the server is contacted.
                    var vars = App.AppVersionName.Split('.');
                    int majorver = System.Convert.ToInt32(vars[0]);
                    int minorver = System.Convert.ToInt32(vars[1]);
                    int buildver = System.Convert.ToInt32(vars[2]);

                    int id = AppId;
                    // The 60 is passed to WCFServices.GetAppService unchanged.
                    var service = WCFServices.GetAppService(60);
                    // The server receives this app's id and the installed version string, and
                    // replies with a non-null update description when one applies.
                    var update = await service.CheckForUpdateAsyncT(id, AppInfo.VersionString);
                    // CloseAsync is not awaited, so the dialog below does not wait for the channel
                    // to close.
                    service.CloseAsync();
                    // A null reply means no update; only then is nothing shown.
                    if (update != null)
                    {
                        string title = update.UpdateTitle;
                        var alert = new AlertDialog.Builder(this);
                        alert.SetTitle(title)
                        .SetMessage("A new version of this app is available.  Would you like to view the update?")
                        .SetCancelable(true)
                        .SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon)
                        .SetNegativeButton("No", delegate (object a, DialogClickEventArgs e)
                        {
                        })
                        .SetPositiveButton("Yes", delegate (object a, DialogClickEventArgs e)
                        {
                            ShowMarketPlace();
                        }).Show();
                    }
                }
            }
            catch (Exception exc)
            {
                Logger.LogException(exc.Message, exc, "CheckForUpdates");
            }
        }

        /// <summary>
        /// Dismisses the non-cancelable spinner first, so an error reported from a background step
        /// is not hidden behind it.
        /// </summary>
        protected void ShowAlert(string title, string message, bool cancelable = true)
        {
            // HideProgress swallows its own exceptions, so this is safe to call when no spinner is
            // showing.
            HideProgress();

            new AlertDialog.Builder(this)
               .SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon)
               .SetTitle(title)
               .SetMessage(message)
               .SetCancelable(cancelable)
               .SetPositiveButton("OK", delegate (object a, DialogClickEventArgs e)
               {
               }).Show();
        }

        /// <summary>
        /// Also dismisses the spinner before showing, for the same reason as ShowAlert.
        /// </summary>
        protected void ShowNoInternetAlert()
        {
            HideProgress();

            new AlertDialog.Builder(this)
               .SetTitle("Internet Required")
               .SetMessage("The feature you are using requires an Internet connection.  Check your Internet connection and then retry.")
               .SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon)
               .SetCancelable(true)
               .SetPositiveButton("OK", delegate (object a, DialogClickEventArgs e)
               {
               }).Show();
        }

        /// <summary>
        /// Short toast; it must be called from the UI thread like any Android view call.
        /// </summary>
        protected void ShowToast(string message)
        {
            Toast.MakeText(this, message, ToastLength.Short).Show();
        }

        protected void ShowToastLong(string message)
        {
            Toast.MakeText(this, message, ToastLength.Long).Show();
        }

        /// <summary>
        /// Hands the URL to whichever app handles ACTION_VIEW for it. The URL is not checked before
        /// the intent is started.
        /// </summary>
        protected void ShowBrowser(string url)
        {
            Intent intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(url));
            StartActivity(intent);
        }

        /// <summary>
        /// Opens the help page in the external browser.
        /// </summary>
        protected void ShowHelp()
        {
            ShowBrowser("https://vendor.example/docs/android");
        }

        /// <summary>
        /// Starts the About screen without expecting a result.
        /// </summary>
        protected void ShowContactUs()
        {
            StartActivity(typeof(AboutActivity));
        }

        /// <summary>
        /// Started for a result so that OnActivityResult can act on SyncRefreshRequired when the
        /// user returns.
        /// </summary>
        protected void ShowSettings()
        {
            var intent = new Intent(this, typeof(SettingsActivity));
            StartActivityForResult(intent, Constants.REQUEST_CODE_SHOWSETTINGS);
        }

        /// <summary>
        /// Opens the system app-details page for this package, where permissions can be changed.
        /// </summary>
        protected void ShowAndroidOSSettingsForApp()
        {
            StartActivity(new Intent(Android.Provider.Settings.ActionApplicationDetailsSettings,
            Android.Net.Uri.Parse("package:" + Android.App.Application.Context.PackageName)));
        }

        /// <summary>
        /// Offers two purge levels. "Delete All" removes calendar appointments and all table data;
        /// "Delete Synced" removes only rows already synced. Both raise Updated when finished.
        /// </summary>
        private void DoPurge()
        {
            // Cancel does nothing, and the dialog is cancelable, so backing out changes no data.
            var confirmation = new AlertDialog.Builder(this);
            confirmation.SetTitle("Purge")
                        .SetMessage("Purge Certificates, Ratings, History, and Flight data?")
                        .SetCancelable(true)
                        .SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon);

            // An async lambda on a dialog button. The spinner is shown before the work runs on a
            // worker thread and hidden after it finishes.
            confirmation.SetPositiveButton("Delete All", async (sender, args) =>
            {
                // Only the Delete All path shows a spinner; Delete Synced runs without one.
                ShowProgress("Processing...");

                // Runs off the UI thread, so the UI stays responsive while the tables are purged.
                await PurgeAsync();

                HideProgress();

                if (Updated != null)
                {
                    Updated(this, new EventArgs());
                }
            });

            confirmation.SetNeutralButton("Delete Synced", async (sender, args) =>
            {
                // Also runs off the UI thread; Updated is raised afterwards so screens reload.
                await PurgeSyncedAsync();

                if (Updated != null)
                {
                    Updated(this, new EventArgs());
                }
            });

            confirmation.SetNegativeButton("Cancel", delegate (object a, DialogClickEventArgs e)
            {
            }).Show();
        }

        /// <summary>
        /// All of this runs on a thread-pool thread. The appointment purges come first because they
        /// read records that the table purges then delete.
        /// </summary>
        private Task PurgeAsync()
        {
            // Wrapping the work in Task.Run lets the button handler await it.
            return System.Threading.Tasks.Task.Run(() =>
            {
                // Each appointment purge checks the calendar setting and permission itself, and
                // logs its own errors.
                PurgeCertificateAppointments();
                PurgeRatingAppointments();
                PurgeHistoryAppointments();
                PurgeFlightAppointments();

                // The tables are purged in the order certificates, ratings, history, flights.
                CertificateTable.Purge();
                RatingTable.Purge();
                HistoryTable.Purge();
                FlightTable.Purge();
                // ResetLastTimeVals is called after the four tables are purged.
                App.Settings.ResetLastTimeVals();
            });
        }

        /// <summary>
        /// Only rows already synced are removed; unsynced local edits survive for the next sync.
        /// </summary>
        private Task PurgeSyncedAsync()
        {
            return System.Threading.Tasks.Task.Run(() =>
            {
                CertificateTable.PurgeSynced();
                RatingTable.PurgeSynced();
                HistoryTable.PurgeSynced();
                FlightTable.PurgeSynced();
            });
        }

        /// <summary>
        /// Shows one dialog per queued message and then empties the queue. The dialogs open at
        /// once, so they stack with the last message on top.
        /// </summary>
        private void ShowMessages()
        {
            // Returns early when the queue is empty.
            if (Utils.Messages.Count == 0)
            {
                return;
            }

            // Messages are added by SavePCData during sync. Silent syncs do not call this method,
            // so their messages stay queued until the next visible sync.
            foreach (Message msg in Utils.Messages)
            {
                var alert = new AlertDialog.Builder(this);
                // Whitespace-only URLs count as no link.
                bool hasLink = !string.IsNullOrWhiteSpace(msg.Url);
                string detail = msg.Detail;
                // Links are never shown; the user is told to tap OK, and OK opens the URL.
                if (hasLink == true)
                {
                    detail = detail + "\n\nTap OK to learn more.";
                }


                alert.SetTitle(msg.Title)
                        .SetMessage(detail)
                        .SetCancelable(true)
                        .SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon)
                        .SetPositiveButton("OK", delegate (object a, DialogClickEventArgs e)
                        {
                            if (hasLink == true)
                            {
                                ShowBrowser(msg.Url);
                            }
                        })
                        .SetNegativeButton("Close", delegate (object a, DialogClickEventArgs e)
                        {
                        }).Show();
            }
            // Cleared only after every dialog has been created. The dialogs hold their own text,
            // so clearing the queue does not affect them.
            Utils.Messages.Clear();
        }

        /// <summary>
        /// Callers should stop when this returns false. The offered sync runs later and does not
        /// reopen the screen that asked.
        /// </summary>
        protected bool CheckPCData()
        {
            // Checks whether the local desktop-data file exists; without it the screen has nothing
            // to show.
            if (Utils.PCDataExists == false)
            {
                AlertDialog.Builder confirm = new AlertDialog.Builder(this);
                confirm.SetTitle("Sync Required")
                       .SetMessage("Before accessing this area the device must be synced.  Would you like to sync now?")
                       .SetCancelable(true)
                       .SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon)
                       .SetNegativeButton("No", delegate (object a, DialogClickEventArgs e)
                       { })
                       .SetPositiveButton("Yes", delegate (object a, DialogClickEventArgs e)
                       { DoSync(); })
                       .Show();
                // Returns false immediately, while the dialog is still open.
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Treats a null or empty aircraft-type list as missing data and offers a sync. The list
        /// comes from the desktop data.
        /// </summary>
        protected bool CheckACTypeCount()
        {
            // The null check comes first so that Count is never read on null.
            if (DBHelper.AircraftTypes == null || DBHelper.AircraftTypes.Count == 0)
            {
                AlertDialog.Builder confirm = new AlertDialog.Builder(this);
                confirm.SetTitle("Sync Required")
                       .SetMessage("Before accessing this area the device must be synced and you must have at least one A/C Type as defined in Logbook Pro PC Options/Aircraft.  Would you like to sync now?")
                       .SetCancelable(true)
                       .SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon)
                       .SetNegativeButton("No", delegate (object a, DialogClickEventArgs e)
                       { })
                       .SetPositiveButton("Yes", delegate (object a, DialogClickEventArgs e)
                       { DoSync(); })
                       .Show();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same pattern as CheckACTypeCount, but for history event definitions.
        /// </summary>
        protected bool CheckHistoryCount()
        {
            // A null or empty list both mean the user must sync, or define events on the desktop
            // first.
            if (DBHelper.HistoryEvents == null || DBHelper.HistoryEvents.Count == 0)
            {
                AlertDialog.Builder confirm = new AlertDialog.Builder(this);
                confirm.SetTitle("Sync Required")
                       .SetMessage("Before accessing this area the device must be synced and you must have at least one History event defined in Logbook Pro PC Options/History area.  Would you like to sync now?")
                       .SetCancelable(true)
                       .SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon)
                       .SetNegativeButton("No", delegate (object a, DialogClickEventArgs e)
                       { })
                       .SetPositiveButton("Yes", delegate (object a, DialogClickEventArgs e)
                       { DoSync(); })
                       .Show();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds a full-width TextView for a table row. The size is in scaled pixels, so it
        /// follows the user's font-size setting; margins are in raw pixels.
        /// </summary>
        protected TextView GetTextViewForTable(string caption, GravityFlags gravity, int sideMargins, int topbottomMargins, int fontSize)
        {
            // The caption is set in the object initialiser; size, gravity and margins are applied
            // below.
            var text = new TextView(this)
            {
                Text = caption
            };
            text.SetTextSize(ComplexUnitType.Sp, fontSize);
            // Uses TableLayout parameters, so the view is meant to be added directly to a
            // TableLayout.
            TableLayout.LayoutParams rowLayout = new TableLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            text.Gravity = gravity;
            rowLayout.SetMargins(sideMargins, topbottomMargins, sideMargins, topbottomMargins);
            text.LayoutParameters = rowLayout;
            return text;
        }

        /// <summary>
        /// Bold 17sp heading in the theme's primary colour. Every header except the top one gets 30
        /// pixels of top padding to separate it from the section above.
        /// </summary>
        protected TextView GetSectionHeader(string caption, bool isTop)
        {
            var text = new TextView(this)
            {
                Text = caption
            };
            text.SetTextSize(ComplexUnitType.Sp, 17);
            text.SetTypeface(Android.Graphics.Typeface.SansSerif, TypefaceStyle.Bold);
            // With isTop true, the top padding is 0 so the first header sits flush with the table.
            text.SetPadding(1, isTop == true ? 0 : 30, 0, 0);
            text.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(this, Resource.Color.colorPrimary)));
            return text;
        }

        /// <summary>
        /// Draws a 1-pixel silver line across the table, with 5-pixel side margins and 2-pixel
        /// vertical margins.
        /// </summary>
        protected View GetDivider()
        {
            var devider = new View(this);
            devider.SetBackgroundColor(Android.Graphics.Color.Silver);
            // Height is forced to 1 after construction, replacing the WrapContent passed to the
            // constructor.
            TableLayout.LayoutParams dividerLayout = new TableLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
            {
                Height = 1
            };
            dividerLayout.SetMargins(5, 2, 5, 2);
            devider.LayoutParameters = dividerLayout;
            return devider;
        }

        /// <summary>
        /// Centres the drawable without scaling and stretches the view to the row's height. It uses
        /// TableRow parameters, so it belongs inside a TableRow.
        /// </summary>
        protected ImageView GetIcon(Drawable image)
        {
            var icon = new ImageView(this);
            icon.SetImageDrawable(image);
            icon.SetScaleType(ImageView.ScaleType.Center);
            icon.SetPadding(5, 5, 5, 5);
            TableRow.LayoutParams iconLayout = new TableRow.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.MatchParent)
            {
                Gravity = GravityFlags.CenterVertical,
            };
            icon.LayoutParameters = iconLayout;
            return icon;
        }

        /// <summary>
        /// Compares against UTC now. Past the expiration shows the expired icon; within 14 days
        /// shows the expiring-soon icon; otherwise the valid icon. For example, an expiration 10
        /// days away is expiring soon, and one 20 days away is valid.
        /// </summary>
        protected Drawable GetExpirationImage(DateTime expiration)
        {
            if (DateTime.UtcNow > expiration)
            {
                return ResourcesCompat.GetDrawable(Resources, Resource.Drawable.expired, null);
            }
            else if (DateTime.UtcNow.AddDays(14d) > expiration)
            {
                // This branch is reached only when the item is not yet expired, so it covers the
                // window from now to 14 days ahead.
                return ResourcesCompat.GetDrawable(Resources, Resource.Drawable.expiringsoon, null);
            }
            // Anything 14 or more days out counts as valid.
            return ResourcesCompat.GetDrawable(Resources, Resource.Drawable.valid, null);
        }

        protected void ShowProgress()
        {
            ShowProgress("Processing...");
        }

        /// <summary>
        /// Reuses the single lazily created spinner and only replaces its message, so nested calls
        /// share one dialog.
        /// </summary>
        protected void ShowProgress(string caption)
        {
            Progress.SetMessage(caption);
            Progress.Show();
        }

        /// <summary>
        /// Any exception from checking or dismissing is swallowed, so error paths can call this
        /// unconditionally.
        /// </summary>
        protected void HideProgress()
        {
            try
            {
                if (Progress.IsShowing == true)
                {
                    Progress.Dismiss();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Default caption overload for the cancelable spinner.
        /// </summary>
        protected void ShowProgressWithCancel()
        {
            ShowProgressWithCancel("Processing...");
        }

        /// <summary>
        /// Dismissing this spinner leads to Progress_Cancelled and, when subscribed,
        /// ProgressCanceled.
        /// </summary>
        protected void ShowProgressWithCancel(string caption)
        {
            ProgressWithCancel.SetMessage(caption);
            ProgressWithCancel.Show();
        }

        /// <summary>
        /// Unlike HideProgress, this one has no try/catch, so exceptions reach the caller.
        /// </summary>
        protected void HideProgressWithCancel()
        {
            if (ProgressWithCancel.IsShowing == true)
            {
                ProgressWithCancel.Dismiss();
            }
        }

        /// <summary>
        /// Uses the control's window token. The flags argument is 0.
        /// </summary>
        protected void HideKeyboard(EditText control)
        {
            try
            {
                // Errors are logged rather than thrown, so a failure only leaves the keyboard
                // showing.
                InputMethodManager imm = (InputMethodManager)this.GetSystemService(Context.InputMethodService);
                imm.HideSoftInputFromWindow(control.WindowToken, 0);
            }
            catch (System.Exception exc)
            {
                Logger.LogException(exc.Message, exc, "HideKeyboard()");
            }
        }

        /// <summary>
        /// Focus is requested first because the input method shows the keyboard for the focused
        /// view.
        /// </summary>
        protected void ShowKeyboard(EditText control)
        {
            try
            {
                // Implicit is the flag passed to ShowSoftInput.
                control.RequestFocus();
                InputMethodManager imm = (InputMethodManager)this.GetSystemService(Context.InputMethodService);
                imm.ShowSoftInput(control, ShowFlags.Implicit);
            }
            catch (System.Exception exc)
            {
                Logger.LogException(exc.Message, exc, "ShowKeyboard()");
            }
        }

        /// <summary>
        /// Attach this as a TextChanged handler on a 24-hour time field. When the current text
        /// cannot be the start of a valid HHMM, the last character is removed.
        /// </summary>
        protected void ValidateTimeOfDay(object sender, Android.Text.TextChangedEventArgs e)
        {
            // The sender must be an EditText; any other sender leaves text null, and the next line
            // throws.
            EditText text = sender as EditText;
            // Partial entries are accepted when padding with zeros makes them valid. "12" becomes
            // "1200" and passes, but "126" becomes "1260" and fails.
            if (IsValidTimeOfDay(text.Text) == true)
            {
                return;
            }

            // Assigning Text raises the text-changed event again, so the shortened value is
            // checked in turn. For example, "7" becomes "7000", fails, and is cut to "", which is
            // accepted.
            text.Text = text.Text.Substring(0, text.Text.Length - 1);
            // Putting the cursor at the end keeps further typing appending rather than inserting
            // at the start.
            text.SetSelection(text.Text.Length);
        }

        /// <summary>
        /// Validates a time string of up to four digits by padding it with zeros on the right to
        /// four characters and matching TimeOfDayRegex.
        /// </summary>
        protected bool IsValidTimeOfDay(string timeValue)
        {
            //  time must be in 24 hr format starting with 0
            if (string.IsNullOrEmpty(timeValue))
            {
                // Null or empty counts as valid, so a cleared field is never trimmed.
                return true;
            }
            // For example, "2" becomes "2000" and passes, while "25" becomes "2500" and fails
            // because 25 is not a valid hour.
            return TimeOfDayRegex.IsMatch(timeValue.PadRight(4, Convert.ToChar("0")));
        }

        /// <summary>
        /// Ends this activity after resetting the last-activity time. Used when the licence is
        /// declined or the password screen is not passed.
        /// </summary>
        protected void ForceQuit()
        {
            //  required to get it to restart on resume
            App.LastActivityDate = DateTime.MinValue;

            // Errors while finishing are logged, not thrown.
            try
            {
                // The base OnDestroy is called directly before Finish.
                base.OnDestroy();
                Finish();
            }
            catch (System.Exception exc)
            {
                Logger.LogException(exc.Message, exc, "ForceQuit");
            }
        }

        /// <summary>
        /// Static and does nothing when the desktop-data file is absent. Otherwise it reads the
        /// history and aircraft-type lists from DBHelper.
        /// </summary>
        protected static void ReadPCData()
        {
            // OnResume and the sync-completed handler both call this; the file check keeps the
            // call harmless before the first sync.
            if (Utils.PCDataExists == false)
            {
                return;
            }

            // Both results are only stored locally; any effect comes from the DBHelper getters
            // themselves.
            var histList = DBHelper.HistoryEvents;
            var acList = DBHelper.AircraftTypes;
        }

        /// <summary>
        /// Returns true only when Google Play services reports success. With showDialog set and an
        /// error the user can fix, it also logs the problem and shows Google's repair dialog inside
        /// a fragment.
        /// </summary>
        protected bool TestIfGooglePlayServicesIsInstalled(bool showDialog = false)
        {
            // Uses the shared GoogleApiAvailability instance.
            GoogleApiAvailability googleApiAvailability = GoogleApiAvailability.Instance;
            int resultCode =
                googleApiAvailability.IsGooglePlayServicesAvailable(this);
            // Any code other than Success, including missing, outdated or disabled services, leads
            // to false.
            if (resultCode == ConnectionResult.Success)
            {
                return true;
            }

            if (showDialog == true)
            {
                // Errors the user cannot fix return false without any dialog.
                if (googleApiAvailability.IsUserResolvableError(resultCode))
                {
                    string message = googleApiAvailability.GetErrorString(resultCode);
                    Logger.LogMessage($"There is a problem with Google Play Services on this device: {resultCode} - {message}");

                    // If it is a resolvable error, display the Google Play services error dialog.
                    Android.App.Dialog errorDialog = googleApiAvailability.GetErrorDialog(this, resultCode, InstallGooglePlayServicesId);
                    // Wrapping the dialog in ErrorDialogFragment means it is shown through
                    // FragmentManager rather than called directly.
                    ErrorDialogFragment dialogFragment = new
                        ErrorDialogFragment(errorDialog);
                    // Uses the framework FragmentManager property with the tag
                    // "GooglePlayServicesDialog".
                    dialogFragment.Show(FragmentManager, "GooglePlayServicesDialog");
                }
            }
            // Still false after showing the dialog; callers must check again once the user
            // returns.
            return false;
        }

        /// <summary>
        /// Builds the system UI flags from the current decor-view flags, toggling only the
        /// full-screen and hide-navigation bits. Other bits already set are kept.
        /// </summary>
        private void ConfigureFullScreenMode()
        {
            View decorView = Window.DecorView;
            // Starts from the existing flags so unrelated visibility bits are preserved.
            int uiOptions = (int)decorView.SystemUiVisibility;

            // Sets or clears the Fullscreen bit according to the setting. Clearing uses a mask, so
            // it works whether or not the bit was set.
            if (App.Settings.EnableFullScreen == true)
            {
                uiOptions |= (int)SystemUiFlags.Fullscreen;
            }
            else
            {
                uiOptions &= ~(int)SystemUiFlags.Fullscreen;
            }

            // The navigation bar bit is handled the same way, based on its own setting.
            if (App.Settings.HideNavBar == true)
            {
                uiOptions |= (int)SystemUiFlags.HideNavigation;
            }
            else
            {
                uiOptions &= ~(int)SystemUiFlags.HideNavigation;
            }

            // Sticky immersive is always added, so hidden bars reappear only briefly when the user
            // swipes.
            uiOptions |= (int)SystemUiFlags.ImmersiveSticky;
            // The combined flags are written back in one assignment.
            decorView.SystemUiVisibility = (StatusBarVisibility)uiOptions;
        }

        /// <summary>
        /// Returns false only when CheckSubscriptions succeeds and the cached cloud-sync flag is
        /// false. An exception or a false CheckSubscriptions result both return true.
        /// </summary>
        protected async Task<bool> VerifySubscriptionAsync()
        {
            try
            {
                // The subscription flag is only checked when CheckSubscriptions returns true.
                if (await App.CheckSubscriptions() == true)
                {
                    // Reads the cached value that App.ExtractSubscriptions also updates during
                    // sync.
                    if (App.IsSubscribedCloudSyncCached == false)
                    {
                        return false;
                    }
                }
            }
            catch (Exception exc)
            {
                Logger.LogException(exc.Message, exc, "VerifySubscriptionAsync");
            }
            // Returns true unless a subscription was positively found inactive.
            return true;
        }

        /// <summary>
        /// Performs a full sync: upload local changes, download desktop data, fetch the sitemap if
        /// due, save the results, and push endorsements. async void, so the caller cannot await it;
        /// all exceptions are caught inside.
        /// </summary>
        protected async void DoSync(bool syncSilent = false)
        {
            try
            {
                // When not logged in, opens the login screen. Its Ok result arrives in
                // OnActivityResult, which calls DoSync again.
                if (App.IsLoggedIn == false)
                {
                    var intent = new Intent(this, typeof(LoginActivity));
                    StartActivityForResult(intent, Constants.REQUEST_CODE_LOGIN_COMPLETED);
                    return;
                }

                // When offline, the completion event is still raised with success true, so
                // listeners reload whatever data is already on the device.
                if (App.IsConnected == false)
                {
                    // The sync-completed handler from OnCreate then rereads the desktop data.
                    App.RaiseSyncCompleted(true);
                    // The offline toast appears only for non-silent syncs.
                    if (syncSilent == false)
                    {
                        ShowToast("Sync Aborted - No Internet Connection");
                    }
                    return;
                }

                // Cleared before the network call, so a settings-driven refresh counts as done
                // even if the sync then fails.
                App.Settings.SyncRefreshRequired = false;
                // A silent sync shows no spinner, so none of the HideProgress calls below has
                // anything to close.
                if (syncSilent == false)
                {
                    ShowProgress("Synchronizing...");
                }

                // GetChanges returns null when building the change set fails. HasChanges then
                // throws, and the outer catch logs the failure.
                var changes = GetChanges();

                // Synchronizer performs the network exchange for the sync.
                Synchronizer eSync = new Synchronizer();
                    // Changes are uploaded only when a table other than DBInfo has rows; otherwise
                    // null is sent. The stored last desktop-data sync date, app version, device
                    // model, app id and device id go with the request.
                    var data = await eSync.Sync(
                        App.Settings.AccountID,
                        App.Settings.AccountUsername,
                        HasChanges(changes) == true ? changes.ToByteArray(XmlWriteMode.WriteSchema) : null,
                        App.PCDataSyncDate,
                        App.AppVersionCode,
                        App.DeviceModel,
                        AppId,
                        App.DeviceID);

                    // The sitemap is fetched only when the application says it is due. After the
                    // fetch, needsMap holds whether it succeeded.
                    bool needsMap = App.NeedsSiteMapDownload;
                    if (needsMap == true)
                    {
                        // needsMap now means "downloaded successfully", so the download time is
                        // recorded only on success.
                        needsMap = await eSync.GetSitemap();
                    }
                    // After the fetch, true means the download succeeded.
                    if (needsMap == true)
                    {
                        App.Settings.LastSiteMapDownload = DateTime.UtcNow;
                    }

                    // Drops the reference before the save stage, which no longer uses it.
                    eSync = null;

                    // A second try block lets save errors be logged under their own label, after
                    // the spinner is hidden.
                    try
                    {
                        // A null reply makes SavePCData queue a failure message without touching
                        // the stored file.
                        SavePCData(data);

                        //  sync endorsements
                        await SyncEndorsements();

                        // A null reply is the only failure signal used for the toast and
                        // LastSyncTime. Server error rows still count as a completed sync.
                        bool hasData = data != null;
                        // The spinner is hidden before the toast and any message dialogs appear.
                        HideProgress();
                        // LastSyncTime is set only when the server returned data.
                        if (hasData == true)
                        {
                            // Records the time of this sync.
                            App.LastSyncTime = DateTime.UtcNow;
                        }

                        // Silent syncs leave queued messages in Utils.Messages; the next visible
                        // sync shows them.
                        if (syncSilent == false)
                        {
                            ShowToast(hasData == true ? "Sync Completed" : "Sync Failed");
                            ShowMessages();
                        }

                        // Raised with true whether the download succeeded or failed. Listeners
                        // treat it as a signal to refresh.
                        App.RaiseSyncCompleted(true);
                    }
                    catch (Exception exc)
                    {
                        HideProgress();
                        Logger.LogException(exc.Message, exc, "DoSync_RunOnUiThread");
                    }
            }
            catch (EndpointNotFoundException exc)
            {
                // An unreachable endpoint is logged only as a message, without the exception
                // details recorded for other failures.
                HideProgress();
                Logger.LogMessage(exc.Message);
            }
            catch (Exception exc)
            {
                HideProgress();
                Logger.LogException(exc.Message, exc, "DoSync()");
            }
        }

        /// <summary>
        /// Uploads endorsements not yet synced from all four record types, one at a time. A record
        /// is marked synced only when its upload succeeds, so failed uploads are retried on the
        /// next sync.
        /// </summary>
        private async Task SyncEndorsements()
        {
            // One client, and the shared tokenSource, is reused for every upload in this pass.
            EndorsementsClient client = new EndorsementsClient(tokenSource);

            //  get unsynched endorsements
            List<CertificateTable> unsyncedCertificates = CertificateTable.GetUnsyncedEndorsements();
            // All four unsynced lists are read before any upload, so rows marked synced during
            // this pass do not change the lists.
            List<RatingTable> unsyncedRatings = RatingTable.GetUnsyncedEndorsements();
            List<HistoryTable> unsyncedHistory = HistoryTable.GetUnsyncedEndorsements();
            List<FlightTable> unsyncedFlights = FlightTable.GetUnsyncedEndorsements();

            // A null or empty list skips both the log line and the loop.
            if (unsyncedCertificates != null && unsyncedCertificates.Any())
            {
                Logger.LogMessage($"Syncing {unsyncedCertificates.Count} endorsements in Certificates");

                foreach (var item in unsyncedCertificates)
                {
                    LogbookPro.Models.v1.EndorsementDTO request = new LogbookPro.Models.v1.EndorsementDTO
                    {
                        Endorsement = item.Endorsement,
                        EndorserExpiration = item.EndorserExpiration,
                        EndorserId = item.EndorserId,
                        EndorserName = item.EndorserName,
                        EndorserSignature = item.EndorserSignature,
                        RowGuid = item.RowGuid,
                        UserId = App.Settings.AccountID,
                        EndorsementDate = item.EndorsementDate,
                        Limitations = item.EndorsementLimitations
                    };
                    // Each upload is awaited before the next begins, so requests go out one after
                    // another.
                    bool success = await SyncEndorsement(client, request);
                    // A false result leaves the row unsynced without logging anything.
                    if (success)
                    {
                        // Certificates are marked by CertificateID; each table below uses its own
                        // key column.
                        CertificateTable.MarkEndorsementSynced(item.CertificateID);
                    }
                }
            }

            // Same DTO mapping as certificates; the rating rows are marked by RatingID.
            if (unsyncedRatings != null && unsyncedRatings.Any())
            {
                Logger.LogMessage($"Syncing {unsyncedRatings.Count} endorsements in Ratings");

                foreach (var item in unsyncedRatings)
                {
                    LogbookPro.Models.v1.EndorsementDTO request = new LogbookPro.Models.v1.EndorsementDTO
                    {
                        Endorsement = item.Endorsement,
                        EndorserExpiration = item.EndorserExpiration,
                        EndorserId = item.EndorserId,
                        EndorserName = item.EndorserName,
                        EndorserSignature = item.EndorserSignature,
                        RowGuid = item.RowGuid,
                        UserId = App.Settings.AccountID,
                        EndorsementDate = item.EndorsementDate,
                        Limitations = item.EndorsementLimitations
                    };
                    bool success = await SyncEndorsement(client, request);
                    if (success)
                    {
                        // RatingID identifies the row that has just been uploaded.
                        RatingTable.MarkEndorsementSynced(item.RatingID);
                    }
                }
            }

            // History endorsements follow the same steps and are marked by HistoryID.
            if (unsyncedHistory != null && unsyncedHistory.Any())
            {
                Logger.LogMessage($"Syncing {unsyncedHistory.Count} endorsements in History");

                foreach (var item in unsyncedHistory)
                {
                    LogbookPro.Models.v1.EndorsementDTO request = new LogbookPro.Models.v1.EndorsementDTO
                    {
                        Endorsement = item.Endorsement,
                        EndorserExpiration = item.EndorserExpiration,
                        EndorserId = item.EndorserId,
                        EndorserName = item.EndorserName,
                        EndorserSignature = item.EndorserSignature,
                        RowGuid = item.RowGuid,
                        UserId = App.Settings.AccountID,
                        EndorsementDate = item.EndorsementDate,
                        Limitations = item.EndorsementLimitations
                    };
                    bool success = await SyncEndorsement(client, request);
                    if (success)
                    {
                        // HistoryID identifies the row to mark.
                        HistoryTable.MarkEndorsementSynced(item.HistoryID);
                    }
                }
            }

            // Flight endorsements follow the same steps and are marked by LogID.
            if (unsyncedFlights != null && unsyncedFlights.Any())
            {
                Logger.LogMessage($"Syncing {unsyncedFlights.Count} endorsements in Flights");

                foreach (var item in unsyncedFlights)
                {
                    LogbookPro.Models.v1.EndorsementDTO request = new LogbookPro.Models.v1.EndorsementDTO
                    {
                        Endorsement = item.Endorsement,
                        EndorserExpiration = item.EndorserExpiration,
                        EndorserId = item.EndorserId,
                        EndorserName = item.EndorserName,
                        EndorserSignature = item.EndorserSignature,
                        RowGuid = item.RowGuid,
                        UserId = App.Settings.AccountID,
                        EndorsementDate = item.EndorsementDate,
                        Limitations = item.EndorsementLimitations
                    };
                    bool success = await SyncEndorsement(client, request);
                    if (success)
                    {
                        // LogID identifies the row to mark.
                        FlightTable.MarkEndorsementSynced(item.LogID);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the client's result unchanged; true means the server created or updated the
        /// endorsement.
        /// </summary>
        private async Task<bool> SyncEndorsement(EndorsementsClient client, LogbookPro.Models.v1.EndorsementDTO dto)
        {
            return await client.CreateOrUpdateEndorsementAsync(dto);
        }

        /// <summary>
        /// Downloads the sitemap on its own, outside DoSync, when it is due and the device is
        /// online. async void, so callers cannot wait for it.
        /// </summary>
        protected async void GetSiteMap()
        {
            // Returns without doing anything when the sitemap is not due or the device is offline.
            if (App.NeedsSiteMapDownload == true && App.IsConnected == true)
            {
                // Uses a fresh Synchronizer just for this download.
                Synchronizer eSync = new Synchronizer();
                bool success = false;
                success = await eSync.GetSitemap();

                // The download time is stored only on success, so a failure leaves it due.
                if (success == true)
                {
                    App.Settings.LastSiteMapDownload = DateTime.UtcNow;
                }
            }
        }

        /// <summary>
        /// The DBInfo table always holds a metadata row, so it is ignored. Changes exist only when
        /// another table has at least one row.
        /// </summary>
        private bool HasChanges(DataSet changes)
        {
            // Returns true at the first qualifying table; an empty set of tables returns false.
            foreach (DataTable table in changes.Tables)
            {
                // Table names are compared exactly; a name differing only in case would not be
                // skipped.
                if (table.TableName != "DBInfo" && table.Rows.Count > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds the upload set. It loads the schema from schema.xml, fills the DBInfo metadata
        /// row, and adds unsynced rows from each table when any exist. On any error it logs and
        /// returns null.
        /// </summary>
        private DataSet GetChanges()
        {
            try
            {
                // Runs first so flight rows have a RowGuid before they are loaded into the set.
                FlightTable.CheckNullRowGuid();

                // The schema defines every table, so later code can index Tables["DBInfo"] by
                // name.
                DataSet dsChanges = new DataSet();
                // The schema is read from the app's assets each time a change set is built.
                using (StreamReader reader = new StreamReader(Assets.Open("schema.xml")))
                {
                    dsChanges.ReadXmlSchema(reader);
                }

                // Passes the current UTC time, so the MinValue branch in PopulateDBInfo is not
                // taken from here.
                PopulateDBInfo(dsChanges.Tables["DBInfo"], DateTime.UtcNow);

                // The four tables are loaded only when something is pending. Otherwise the set
                // holds just the DBInfo row, and HasChanges reports no changes.
                if (DBHelper.HasUnsynced(App.Settings.SyncPending) == true)
                {
                    CertificateTable.LoadUnsynced(dsChanges);
                    RatingTable.LoadUnsynced(dsChanges);
                    HistoryTable.LoadUnsynced(dsChanges);
                    FlightTable.LoadUnsynced(dsChanges, App.Settings);
                }

                // Runs after the rows are loaded and before serialisation, so every DateTime
                // column is written in Unspecified mode.
                SetDateTimeKind(dsChanges);

                // Commits the loaded rows so the set holds them as current data with no pending
                // row changes.
                dsChanges.AcceptChanges();

                // The caller serialises this with its schema when HasChanges is true.
                return dsChanges;
            }
            catch (Exception exc)
            {
                Logger.LogException(exc.Message, exc, "GetChanges");
            }
            // Reached only after the catch, so null means the build failed.
            return null;
        }

        /// <summary>
        /// Sets every DateTime column in every table to Unspecified mode. Values are then
        /// serialised without a time-zone offset instead of being shifted by the device's local
        /// offset.
        /// </summary>
        private void SetDateTimeKind(DataSet dataSet)
        {
            try
            {
                if (dataSet != null)
                {
                    if (dataSet.Tables.Count > 0)
                    {
                        foreach (DataTable tbl in dataSet.Tables)
                        {
                            foreach (DataColumn col in tbl.Columns)
                            {
                                // Only DateTime columns are changed; other column types are
                                // skipped.
                                if (col.DataType == typeof(DateTime))
                                {
                                    // Switching from the default UnspecifiedLocal mode to
                                    // Unspecified is allowed even when the table already has rows.
                                    col.DateTimeMode = DataSetDateTime.Unspecified;
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception exc)
            {
                Logger.LogException(exc.Message, exc, "SetDateTimeKind");
            }
        }

        /// <summary>
        /// Replaces the contents of the DBInfo table with one metadata row. It then also writes the
        /// same values through DBInfoTable.Populate.
        /// </summary>
        private void PopulateDBInfo(DataTable table, DateTime lastSyncDateUtc)
        {
            // A missing table skips both the row and the DBInfoTable call.
            if (table == null)
            {
                return;
            }
            try
            {
                // Cleared first, so repeated calls never leave more than one metadata row.
                table.Clear();

                // NewRow uses the column layout from schema.xml; the column names used below must
                // match it.
                DataRow row = table.NewRow();
                // The schema version comes from DBHelper.LatestSchemaVersion.
                row["Version"] = DBHelper.LatestSchemaVersion;
                //  if no sync has taken place then we don't want to do an incremental sync
                if (lastSyncDateUtc == DateTime.MinValue)
                {
                    row["LastSyncDateUtc"] = DBNull.Value;
                }
                else
                {
                    row["LastSyncDateUtc"] = lastSyncDateUtc;
                }
                // The version name, app id and account details are written into the row.
                row["AppVersion"] = App.AppVersionName;
                row["appID"] = AppId;
                row["AccountID"] = App.Settings.AccountID;
                row["AccountEmail"] = App.Settings.AccountUsername;

                // The row is added only if every column assignment above succeeded.
                table.Rows.Add(row);
            }
            catch (Exception exc)
            {
                Logger.LogException(exc.Message, exc, "PopulateDBInfo");
            }

            // Runs even if filling the row failed. The account ID must parse as an integer, or
            // Convert throws here outside the try.
            DBInfoTable.Populate(DBHelper.LatestSchemaVersion, lastSyncDateUtc, App.AppVersionName, Convert.ToInt32(App.Settings.AccountID), App.Settings.AccountUsername, AppId);
        }

        /// <summary>
        /// Processes the server reply in order: failure and error messages, subscriptions, news,
        /// no-data handling, then replacing the local file. Status messages are only queued when
        /// the queue is empty, so one message at a time reaches the user.
        /// </summary>
        private void SavePCData(DataSet pcdata)
        {
            try
            {
                // A null reply keeps the existing local file untouched.
                if (pcdata == null)
                {
                    // The failure text is queued only when no other message is waiting.
                    if (Utils.Messages.Count == 0)
                    {
                        Utils.Messages.Add(new Message("Sync Failed", "Synchronization failed (no Desktop data available). " +
                                                       "Sync Logbook Pro Desktop by clicking Cloud Sync / Sync Now and then sync this device again."));
                    }
                    return;
                }

                // Only the first error row's text is shown; later rows are ignored.
                if (pcdata.Tables.Contains("Errors"))
                {
                    DataTable errors = pcdata.Tables["Errors"];
                    if (errors != null && errors.Rows.Count > 0)
                    {
                        // Reads the "Error" column; this throws if the column is missing, and the
                        // outer catch handles it.
                        string msg = errors.Rows[0]["Error"].ToString();
                        Logger.LogMessage($"Sync Error Msg: {msg}");
                        errors = null;
                        // An empty error text is logged but not queued.
                        if (string.IsNullOrEmpty(msg) == false)
                        {
                            Utils.Messages.Add(new Message("A Problem Occurred", msg));
                        }
                    }
                }

                //  this method extracts the subscription table and saves it off to properties
                App.ExtractSubscriptions(pcdata);

                // With no active subscription, the method stops before saving. Local data and sync
                // flags are left as they were.
                if (App.IsSubscribedCloudSyncCached == false)
                {
                    // The expiry notice is queued only when nothing else is queued.
                    if (Utils.Messages.Count == 0)
                    {
                        Utils.Messages.Add(new Message("Subscription Expired", "Your Logbook Pro Mobile subscription is expired. To renew now go to https://vendor.example/mobile"));
                    }
                    return;
                }

                //  notify about changes, if any - don't overwhelm the user
                if (pcdata.Tables.Contains("News"))
                {
                    // News is skipped whenever another message is already queued, so news never
                    // competes with an error or expiry notice.
                    if (Utils.Messages.Count == 0)
                    {
                        // Rows are read in table order.
                        DataTable news = pcdata.Tables["News"];
                        if (news != null && news.Rows.Count > 0)
                        {
                            // Each row is compared with the running maximum. With a stored NewsID
                            // of 5 and rows 6, 8, 7, rows 6 and 8 are queued and NewsID ends at 8,
                            // while 7 is skipped.
                            foreach (DataRow row in news.Rows)
                            {
                                // The ID must be convertible to an integer; a non-numeric ID
                                // throws and is caught by the outer handler.
                                int thisID = Convert.ToInt32(row["ID"]);
                                // Items at or below the stored maximum are treated as already
                                // seen.
                                if (thisID > App.Settings.NewsID)
                                {
                                    // The stored ID advances even when the item is not queued
                                    // because its title or message is empty.
                                    App.Settings.NewsID = thisID;
                                    string title = row["Title"].ToString();
                                    string message = row["Message"].ToString();
                                    string url = row["link"].ToString();
                                    // The link may be empty; ShowMessages then offers no browser
                                    // link.
                                    if (!string.IsNullOrEmpty(message) && !string.IsNullOrEmpty(title))
                                    {
                                        Utils.Messages.Add(new Message(title, message, url));
                                    }
                                }
                            }
                        }
                    }
                }

                //  when there's no data...
                if (pcdata.Tables.Contains("NoData"))  //  "<NoData></NoData>"
                {
                    // With no new data, rows are still marked synced and caches reset, but the
                    // stored file is not replaced.
                    CompleteSync();
                    return;
                }

                // Errors, News and Subscription are removed so only desktop data tables are
                // written to disk.
                try
                {
                    // Each removal checks first, since a table may be missing from a given reply.
                    if (pcdata.Tables.Contains("Errors"))
                    {
                        pcdata.Tables.Remove("Errors");
                    }
                    if (pcdata.Tables.Contains("News"))
                    {
                        pcdata.Tables.Remove("News");
                    }
                    if (pcdata.Tables.Contains("Subscription"))
                    {
                        pcdata.Tables.Remove("Subscription");
                    }
                }
                catch (Exception exc)
                {
                    Logger.LogException(exc.Message, exc, "SavePCData-2");
                }

                //  mark the rows we just downloaded with accepted changes, so there are no changes pending
                pcdata.AcceptChanges();

                // A reply that held only the removed tables leaves nothing to save, so the file
                // and sync flags stay unchanged.
                if (pcdata.Tables.Count > 0)
                {
                    //  the cloud database is the authority for pc data - replace the existing data on the phone
                    SaveToDisk(pcdata);

                    // Runs only after the file is written, so rows are marked synced only when the
                    // download was stored.
                    CompleteSync();
                }
            }
            catch (Exception exc)
            {
                Logger.LogException(exc.Message, exc, "SavePCData");
            }
        }

        /// <summary>
        /// Replaces the stored desktop data: the old file is deleted, then the set is written as
        /// plain XML without its schema.
        /// </summary>
        private void SaveToDisk(DataSet pcdata)
        {
            // Deleted first so the new file is written from scratch.
            Utils.DeletePCData();

            // Without a schema, whoever reads this file later must know the column types.
            pcdata.WriteXml(Utils.PCDataFilename, XmlWriteMode.IgnoreSchema);
        }

        /// <summary>
        /// Clears the pending-sync flag on the rows in all four tables, then resets DBHelper's
        /// cached state.
        /// </summary>
        private void CompleteSync()
        {
            //  mark data as synced - up until this point we have sync pending for all rows - then on success, clear the pending flag
            CertificateTable.MarkSynced();
            // All four tables are marked in the same order they are loaded.
            RatingTable.MarkSynced();
            HistoryTable.MarkSynced();
            FlightTable.MarkSynced();

            // Reset after marking, so cached lists are rebuilt from the updated rows.
            DBHelper.Reset();
        }

        /// <summary>
        /// Calls DBHelper.HasUnsynced with the current SyncPending setting on each read; OnPause
        /// uses it to decide whether a silent sync is worth running.
        /// </summary>
        private bool HasUnsyncedData
        {
            // Nothing is cached, so each read runs the query again.
            get { return DBHelper.HasUnsynced(App.Settings.SyncPending); }
        }

        /// <summary>
        /// Copies the bundled airport database into app storage the first time it is missing.
        /// Errors are logged, and the copy is tried again on the next resume.
        /// </summary>
        private void CopyAirportDatabase()
        {
            // Returns without doing anything when the file already exists.
            if (Utils.AirportDBExists == false)
            {
                try
                {
                    // Stays null only if opening or reading the asset throws.
                    byte[] buffer = null;
                    using (BinaryReader br = new BinaryReader(Assets.Open("airports.db")))
                    {
                        // Reads at most 6,000,000 bytes, so the bundled asset must fit within that
                        // size to be copied whole.
                        buffer = br.ReadBytes(6000000);
                    }

                    // An empty read writes nothing, so AirportDBExists stays false and the next
                    // resume tries again.
                    if (buffer != null && buffer.Length > 0)
                    {
                        // WriteAllBytes creates or overwrites the target file.
                        File.WriteAllBytes(Utils.AirportsDBFilename, buffer);
                    }
                }
                catch (Exception exc)
                {
                    Logger.LogException(exc.Message, exc, "CopyAirportDatabase");
                }
            }
        }

        /// <summary>
        /// Deletes calendar appointments for certificate records returned by GetUnsynced. It runs
        /// only when the calendar setting is on and permission is granted, which may prompt the
        /// user. Always returns true, and errors are only logged.
        /// </summary>
        protected async Task<bool> PurgeCertificateAppointments()
        {
            try
            {
                //  purge by id - no sql
                bool canUseCalendar = await CanUseCalendar();
                // Both the app setting and the system permission must allow calendar use.
                if (App.Settings.EnableCalendar == true && canUseCalendar == true)
                {
                    // A null or empty list skips the calendar sync.
                    List<CertificateTable> records = CertificateTable.GetUnsynced();
                    if (records != null && records.Count > 0)
                    {
                        foreach (CertificateTable cert in records)
                        {
                            // Removes the appointment recorded in AptID.
                            App.Calendar.DeleteAppointment(cert.AptID);
                        }
                        // Called once after all deletions rather than after each one.
                        App.Calendar.Sync();
                    }
                }
            }
            catch (Exception exc)
            {
                Logger.LogException(exc.Message, exc, "PurgeCertificateAppointments()");
            }
            return true;
        }

        /// <summary>
        /// Same as PurgeCertificateAppointments, for rating records.
        /// </summary>
        protected async Task<bool> PurgeRatingAppointments()
        {
            try
            {
                //  purge by id - no sql
                bool canUseCalendar = await CanUseCalendar();
                if (App.Settings.EnableCalendar == true && canUseCalendar == true)
                {
                    List<RatingTable> records = RatingTable.GetUnsynced();
                    if (records != null && records.Count > 0)
                    {
                        foreach (RatingTable rating in records)
                        {
                            App.Calendar.DeleteAppointment(rating.AptID);
                        }
                        App.Calendar.Sync();
                    }
                }
            }
            catch (Exception exc)
            {
                Logger.LogException(exc.Message, exc, "PurgeRatingAppointments()");
            }
            return true;
        }

        /// <summary>
        /// Same pattern, but each history record can own two appointments, one accomplished and one
        /// due, and both are deleted.
        /// </summary>
        protected async Task<bool> PurgeHistoryAppointments()
        {
            try
            {
                //  purge by id - no sql
                bool canUseCalendar = await CanUseCalendar();
                if (App.Settings.EnableCalendar == true && canUseCalendar == true)
                {
                    List<HistoryTable> records = HistoryTable.GetUnsynced();
                    if (records != null && records.Count > 0)
                    {
                        foreach (HistoryTable history in records)
                        {
                            // Both appointment IDs are removed for each record.
                            App.Calendar.DeleteAppointment(history.AccomplishedAptID);
                            App.Calendar.DeleteAppointment(history.DueAptID);
                        }
                        App.Calendar.Sync();
                    }
                }
            }
            catch (Exception exc)
            {
                Logger.LogException(exc.Message, exc, "PurgeHistoryAppointments()");
            }
            return true;
        }

        /// <summary>
        /// Deletes appointments for flights that are unsynced or pending. The permission check runs
        /// before the try, so errors from it are not caught here.
        /// </summary>
        protected async Task<bool> PurgeFlightAppointments()
        {
            // May show the system permission prompt.
            bool canUseCalendar = await CanUseCalendar();
            // Returns true at once when the calendar cannot be used, as if nothing needed doing.
            if (App.Settings.EnableCalendar == false || canUseCalendar == false)
            {
                return true;
            }

            try
            {
                //  purge by id - no sql
                List<FlightTable> records = FlightTable.GetUnsyncedAndPending();
                // A null or empty list skips the calendar sync.
                if (records != null && records.Count > 0)
                {
                    foreach (FlightTable flight in records)
                    {
                        App.Calendar.DeleteAppointment(flight.AptID);
                    }
                    App.Calendar.Sync();
                }
            }
            catch (Exception exc)
            {
                Logger.LogException(exc.Message, exc, "PurgeFlightAppointments()");
            }
            return true;
        }

        /// <summary>
        /// Like PurgeFlightAppointments but limited to pending flights. Its log label is the same
        /// as that method's.
        /// </summary>
        protected async Task<bool> PurgePendingFlightAppointments()
        {
            bool canUseCalendar = await CanUseCalendar();
            if (App.Settings.EnableCalendar == false || canUseCalendar == false)
            {
                return true;
            }

            try
            {
                //  purge by id - no sql
                List<FlightTable> records = FlightTable.GetPending();
                // Appointments are deleted one by one, then the calendar is synced once.
                if (records != null && records.Count > 0)
                {
                    foreach (FlightTable flight in records)
                    {
                        App.Calendar.DeleteAppointment(flight.AptID);
                    }
                    App.Calendar.Sync();
                }
            }
            catch (Exception exc)
            {
                Logger.LogException(exc.Message, exc, "PurgeFlightAppointments()");
            }
            return true;
        }

        //------------------------------  Location Services
        protected event GetLocationCompletedEventHandler GetLocationCompleted;

        /// <summary>
        /// Takes no arguments; handlers read CurrentLocation and nearbyAirport.
        /// </summary>
        protected delegate void GetLocationCompletedEventHandler();

        /// <summary>
        /// Starts a location lookup. When location services are off in settings, it closes the
        /// locating dialog and returns. Otherwise it resets the result state and asks the best
        /// enabled fine-accuracy provider for updates.
        /// </summary>
        protected void UpdateLocation()
        {
            // When the setting is off, no lookup starts and the dialog is closed.
            if (App.Settings.UseLocationServices == false)
            {
                HideLocatingDialog();
                return;
            }

            // Cleared so a result from an earlier lookup does not show through.
            nearbyAirport = "";
            IsLocating = true;

            // Cleared so HasLocation stays false until a fix is accepted.
            CurrentLocation = null;
            // Manager is read first because its getter sets _locationProvider. The order of the
            // two checks means the provider value is fresh.
            if (Manager != null && string.IsNullOrEmpty(_locationProvider) == false)
            {
                // A minimum time and distance of 0 request every update the provider can give,
                // until StopLocating removes them.
                Manager.RequestLocationUpdates(_locationProvider, 0, 0, this);
            }
        }

        /// <summary>
        /// Closes the locating dialog if it is showing and unregisters this listener. When the
        /// setting is off, it returns without removing updates.
        /// </summary>
        protected void StopLocating()
        {
            if (App.Settings.UseLocationServices == false)
            {
                return;
            }

            // The dialog is dismissed only if it was shown.
            if (IsShowingLocationDialog == true)
            {
                HideLocatingDialog();
            }
            // Manager re-fetches the service on every access, so this call also refreshes
            // _locationProvider.
            if (Manager != null)
            {
                Manager.RemoveUpdates(this);
            }
        }

        /// <summary>
        /// The flag is set before ShowDialog, so StopLocating knows to dismiss the dialog.
        /// </summary>
        protected void ShowLocatingDialog()
        {
            IsShowingLocationDialog = true;
            // Builds the dialog through OnCreateDialog the first time.
            ShowDialog(Constants.DIALOG_LOCATING);
        }

        /// <summary>
        /// Resets both flags and dismisses the managed dialog. It is called from StopLocating, and
        /// from UpdateLocation when location services are off.
        /// </summary>
        protected void HideLocatingDialog()
        {
            IsLocating = false;
            IsShowingLocationDialog = false;
            // Dismisses the managed dialog with the DIALOG_LOCATING id.
            DismissDialog(Constants.DIALOG_LOCATING);
        }

        /// <summary>
        /// Wired to LocatingDialogCancelled in OnCreate.
        /// </summary>
        private void LocatingDialog_Cancelled(object sender, EventArgs e)
        {
            StopLocating();
        }

        /// <summary>
        /// Set when a lookup starts and cleared by HideLocatingDialog; subclasses read it.
        /// </summary>
        protected bool IsLocating = false;
        /// <summary>
        /// Set by ShowLocatingDialog, cleared by HideLocatingDialog, and checked by StopLocating.
        /// </summary>
        protected bool IsShowingLocationDialog = false;

        /// <summary>
        /// Overwritten on every read of Manager rather than cached.
        /// </summary>
        private LocationManager _manager = null;
        /// <summary>
        /// Each read fetches the system location service again and recomputes the best enabled
        /// fine-accuracy provider into _locationProvider.
        /// </summary>
        private LocationManager Manager
        {
            get
            {
                // The as-cast yields null instead of throwing if the service is unavailable.
                _manager = GetSystemService(Context.LocationService) as LocationManager;
                if (_manager != null)
                {
                    // Accuracy is set to Fine for the provider choice.
                    var criteria = new Criteria();
                    criteria.Accuracy = Accuracy.Fine;
                    // Passing true considers only enabled providers, so the result is null when
                    // every provider is disabled.
                    _locationProvider = _manager.GetBestProvider(criteria, true);
                }

                return _manager;
            }
        }

        /// <summary>
        /// Set only by an accepted fix in OnLocationChanged, and cleared when a new lookup starts.
        /// </summary>
        protected Android.Locations.Location CurrentLocation { get; set; }

        /// <summary>
        /// True only after a fix within tolerance has been accepted.
        /// </summary>
        protected bool HasLocation
        {
            get { return CurrentLocation != null; }
        }

        /// <summary>
        /// Called by the location manager for each update. The first fix with a reported accuracy
        /// under 3000 m is kept, updates stop, and GetLocationCompleted is raised.
        /// </summary>
        public void OnLocationChanged(Android.Locations.Location location)
        {
            //  ignore poor accurate coords
            if (location != null && location.HasAccuracy == true && location.Accuracy < _tolerance)
            {
                // A fix with no accuracy value is also ignored. For example, a 4500 m fix is
                // skipped, while a 25 m fix is accepted.
                CurrentLocation = location;
                // Stopping first means GetLocationCompleted runs once per lookup.
                StopLocating();

                // The event is raised only when someone is subscribed.
                if (GetLocationCompleted != null)
                {
                    GetLocationCompleted();
                }
            }
        }

        /// <summary>
        /// Required by ILocationListener; empty, so a provider being turned off does not end a
        /// lookup.
        /// </summary>
        public void OnProviderDisabled(string provider)
        {
        }

        /// <summary>
        /// Required by ILocationListener; empty, so the provider is not re-selected when one
        /// becomes enabled.
        /// </summary>
        public void OnProviderEnabled(string provider)
        {
        }

        /// <summary>
        /// Required by ILocationListener; status changes are ignored.
        /// </summary>
        public void OnStatusChanged(string provider, [GeneratedEnum] Availability status, Bundle extras)
        {
        }

        //  permissions

        private async Task<PermissionStatus> CheckAndRequestPermissionAsync<T>(T permission) where T : Permissions.BasePermission
        {
            // The system prompt is shown only when the permission is not already granted.
            PermissionStatus status = await permission.CheckStatusAsync();
            // Any status other than Granted triggers a request.
            if (status != PermissionStatus.Granted)
            {
                status = await permission.RequestAsync();
            }
            return status;
        }

        /// <summary>
        /// True only when the calendar permission ends up granted. This may prompt the user, so
        /// each purge of calendar appointments can trigger the prompt.
        /// </summary>
        protected async Task<bool> CanUseCalendar()
        {
            PermissionStatus status = default;
            // ReadWriteCalendarPermission is the permission type checked and requested here.
            status = await CheckAndRequestPermissionAsync<ReadWriteCalendarPermission>(new ReadWriteCalendarPermission());
            return status == PermissionStatus.Granted;
        }

        /// <summary>
        /// Requests when-in-use location permission. If it is still denied and Android says a
        /// rationale should be shown, an explanation dialog is shown. The method returns the
        /// current status as soon as that dialog opens.
        /// </summary>
        protected async Task<PermissionStatus> CheckAndRequestLocationPermissions()
        {
            // The first check may already prompt the user.
            PermissionStatus status = await CheckAndRequestPermissionAsync<Permissions.LocationWhenInUse>(new Permissions.LocationWhenInUse());
            // Returns Granted at once, without any explanation dialog.
            if (status == PermissionStatus.Granted)
            {
                return status;
            }

            // Prompt the user to allow the permission
            if (Permissions.ShouldShowRationale<Permissions.LocationWhenInUse>())
            {
                // The explanation text comes from the string resource
                // permission_location_required.
                var alert = new AlertDialog.Builder(this);
                alert.SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon)
                    .SetTitle("Location Permissions")
                    .SetMessage(Resource.String.permission_location_required)
                    .SetCancelable(true)
                    .SetPositiveButton("Ok", async delegate (object a, DialogClickEventArgs e)
                    {
                        // Tapping Ok requests the permission again; the value assigned here is not
                        // reflected in what the method has already returned.
                        status = await Permissions.RequestAsync<Permissions.LocationWhenInUse>();
                    }).Show();
            }

            // Returns the status from before any request made from the dialog.
            return status;
        }

        /// <summary>
        /// Used when the permission cannot be requested in-app. Tapping Yes opens the system
        /// app-details screen, the same destination as ShowAndroidOSSettingsForApp.
        /// </summary>
        protected void ShowAlertToSetLocationPermissions()
        {
            var alert = new AlertDialog.Builder(this);
            alert.SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon)
                .SetTitle("Location Permissions")
                .SetMessage("Logbook Pro does not have permission to use Location services. You will need to allow this in the Device Settings > Apps > Logbook Pro > Permissions area. Would you like to open that now?")
                .SetCancelable(true)
                .SetNegativeButton("No", delegate (object a, DialogClickEventArgs e)
                { })
                .SetPositiveButton("Yes", delegate (object a, DialogClickEventArgs e)
                {
                    // Builds a package: URI from this application's package name.
                    StartActivity(new Intent(Android.Provider.Settings.ActionApplicationDetailsSettings,
                        Android.Net.Uri.Parse("package:" + Android.App.Application.Context.PackageName)));
                }).Show();
        }

        /// <summary>
        /// Every permission result must pass through Xamarin.Essentials, or its RequestAsync tasks
        /// used above never complete.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            // Forwarded before the base call so the waiting permission tasks resume.
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

    }
}
