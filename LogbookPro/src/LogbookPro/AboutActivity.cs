using System;
using System.IO;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.Core.Content;
using GaldaBex.Logging.Lite;
using Plugin.StoreReview;
using Uri = Android.Net.Uri;

namespace LogbookPro {
    /// <summary>
    /// Implements the dialog that provides the application's
    /// "Help," "License Agreement," "Version" information and
    /// "Buy It" information.
    /// </summary>
    [Activity(Label = "About Logbook Pro")]
    public class AboutActivity : BaseActivity {
        /// <summary>
        /// Limits the chooser to apps that handle e-mail messages.
        /// </summary>
        private const string defaultMimeType = "message/rfc822";

        /// <summary>
        /// The <see cref="string" /> message body that will be used in
        /// the contact request e-mail messages.
        /// </summary>
        private string MessageBody => $"\n\n\n\nLogbook Pro for Android Version {App.AppVersionName}\n\n{App.DeviceInfo}";

        /// <summary>
        /// This method is called when the <see cref="Android.App.Activity" />
        /// is being created.
        /// </summary>
        /// <param name="bundle">The <see cref="Bundle" /> instance object.</param>
        protected override void OnCreate(Bundle bundle) {
            base.OnCreate(bundle);

            // The layout must be set before any FindViewById call, or the lookups return null.
            SetContentView(Resource.Layout.fragment_about);

            TextView textViewAboutVersion = FindViewById<TextView>(Resource.Id.textViewAboutVersion);
            textViewAboutVersion.Text = "Version " + App.AppVersionName.Replace("0.0", "0");

            TextView textViewAboutInformation = FindViewById<TextView>(Resource.Id.textViewAboutInformation);
            // The year comes from the device clock each time the screen is created.
            string copyright = $"Copyright (c) {DateTime.Now.Year} Northwind Labs, Inc. All Rights Reserved";
            textViewAboutInformation.Text = $"{copyright}\n\nLogbook Pro is a registered trademark of Northwind Labs, Inc.";

            ((Button)FindViewById(Resource.Id.buttonContactUs)).Click += (a, e) => SendContactUs();
            ((Button)FindViewById(Resource.Id.buttonBugReport)).Click += (a, e) => SendBugReport();
            ((Button)FindViewById(Resource.Id.buttonFeatureRequest)).Click += (a, e) => SendFeatureRequest();
            ((Button)FindViewById(Resource.Id.buttonReview)).Click += (a, e) => SubmitAppReview();
        }

        /// <summary>
        /// This method sends an e-mail to the sales team detailing a Contact Us
        /// request from the Android application. This e-mail message can
        /// be sent via the built-in e-mail system, Gmail or a third-party e-mail
        /// application such as bluemail.
        /// </summary>
        private void SendContactUs() {
            string[] toAddress = new string[] { "sales@northwindlabs.example" };
            Intent intent = new Intent(Intent.ActionSend);
            intent.PutExtra(Intent.ExtraEmail, toAddress);
            intent.PutExtra(Intent.ExtraSubject, "Android Inquiry");
            intent.PutExtra(Intent.ExtraText, MessageBody);
            intent.SetType(defaultMimeType);

            try {
                // A chooser is shown every time, even if the user has set a default e-mail app.
                StartActivity(Intent.CreateChooser(intent, "Send E-mail Using..."));
            } catch (Exception exception) {
                // Any failure to start the chooser is logged and shown as a missing e-mail client;
                // it is not rethrown.
                Logger.LogException(exception.Message, exception, "ContactUs", false, LogWriterCategory.App);
                Toast.MakeText(this, "There are no e-mail clients installed.", ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// This method sends an e-mail into the bug report system
        /// detailing a Bug Report request from the Android application. This e-mail
        /// message will be sent via the built-in e-mail system, Gmail or a
        /// third-party e-mail application such as bluemail.
        /// </summary>
        private void SendBugReport() {
            string[] toAddress = new string[] { "bugs@northwindlabs.example" };
            Intent intent = new Intent(Intent.ActionSend);
            // The event log is attached only if the file exists; without it the report still goes
            // out with the body and settings.
            if (File.Exists(LogHelper.EventLogFilename)) {
                Java.IO.File attachedLog = new Java.IO.File(LogHelper.EventLogFilename);
                intent.PutExtra(Intent.ExtraStream, (IParcelable)FileProvider.GetUriForFile(this, PackageName + ".fileprovider", attachedLog));
            }
            intent.PutExtra(Intent.ExtraEmail, toAddress);
            intent.PutExtra(Intent.ExtraSubject, "Android App Bug Report");
            // The settings text follows the version and device lines so that both appear in every
            // bug report.
            intent.PutExtra(Intent.ExtraText, $"{MessageBody}\n\nSettings\n{App.Settings}");

            try {
                intent.SetType(defaultMimeType);
                StartActivity(Intent.CreateChooser(intent, "Send E-mail Using..."));
            } catch (Exception exception) {
                // A failure here is logged under the same "ContactUs" tag as an inquiry, at
                // information level.
                Logger.LogException(exception.Message, exception, "ContactUs", false, LogWriterCategory.App);
                Toast.MakeText(this, "There are no e-mail clients installed.", ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// This method sends an e-mail into the feedback system detailing
        /// a Feature Request from the Android application. This e-mail message will
        /// be sent via the built-in e-mail system, Gmail or a
        /// third-party e-mail application such as bluemail.
        /// </summary>
        private void SendFeatureRequest() {
            string[] toAddress = new string[] { "feedback@northwindlabs.example" };
            Intent intent = new Intent(Intent.ActionSend);
            intent.PutExtra(Intent.ExtraEmail, toAddress);
            intent.PutExtra(Intent.ExtraSubject, "Android App Feature Request");
            intent.PutExtra(Intent.ExtraText, MessageBody);
            intent.SetType(defaultMimeType);

            try {
                StartActivity(Intent.CreateChooser(intent, "Send E-mail Using..."));
            } catch (Exception exception) {
                Logger.LogException(exception.Message, exception, "FeatureRequest", false, LogWriterCategory.App);
                Toast.MakeText(this, "There are no e-mail clients installed.", ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// This method invokes the Play Store review process.
        /// </summary>
        private void SubmitAppReview() {
            // Opens the store review page for the package id given here, not for the running app's
            // own package.
            CrossStoreReview.Current.OpenStoreReviewPage("YOUR_APP_PACKAGE_ID");
        }
    }
}
