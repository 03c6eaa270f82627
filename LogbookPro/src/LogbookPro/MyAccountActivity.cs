/*
 * Shows the signed-in account, the subscription expiry dates with the last PC-data sync, and the
 * device details as three read-only text blocks. All of the values come from the application
 * object and its settings. The layout is set once on create, while the text in each block is
 * rebuilt from those values.
 */
using System;
using Android.App;
using Android.OS;
using Android.Widget;

namespace LogbookPro
{
    /// <summary>
    /// Home row "My Account": the account, subscription and device information the application
    /// object holds.
    /// </summary>
    [Activity(Label = "My Account", ParentActivity = typeof(MainActivity))]
    public class MyAccountActivity : BaseActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.activity_myaccount);
        }

        /// <summary>
        /// Filled on every resume, so a sign-in or sync made meanwhile shows.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();

            // App.IsLoggedIn picks between the account lines and a prompt explaining how to sign
            // in, so the stored ID and username appear only when signed in.
            FindViewById<TextView>(Resource.Id.textAccount).Text = App.IsLoggedIn
                ? $"Account ID: {App.Settings.AccountID}\nAccount Username: {App.Settings.AccountUsername}"
                : "Not signed in. Sync from the home screen to sign in with your Account ID and Username from http://vendor.example/sync";

            // DateTime.MinValue in the stored expiration means no subscription; any later date is
            // printed as a short date.
            DateTime si = App.Settings.ScheduleImporterExpiration;
            FindViewById<TextView>(Resource.Id.textSubscriptions).Text =
                $"Logbook Pro Mobile Expires: {App.SubscriptionInfo}\n" +
                $"Schedule Importer Expires: {(si > DateTime.MinValue ? si.ToShortDateString() : "Not subscribed")}\n" +
                $"Last Sync: {(string.IsNullOrEmpty(App.PCDataSyncDate) ? "Never" : App.PCDataSyncDate)}";

            FindViewById<TextView>(Resource.Id.textDevice).Text =
                $"Model: {App.DeviceModel}\nManufacturer: {App.DeviceManufacturer}\nBrand: {App.DeviceBrand}\nScreen: {App.ScreenSize}\n" +
                $"OS Version: {App.DeviceVersion} ({App.SDKVersion})\nApp Version: {App.AppVersionName}\nDevice ID: {App.DeviceID}";
        }
    }
}
