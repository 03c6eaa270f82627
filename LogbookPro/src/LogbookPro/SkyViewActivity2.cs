/*
 * Shows the device's position and that day's sun times for it, using the location support
 * inherited from BaseActivity. Locate runs on create and on each button press. It checks the
 * location setting and the permission, shows the locating dialog and starts UpdateLocation with a
 * one-shot GetLocationCompleted handler. That handler unsubscribes itself, then writes the
 * position to four decimals and SolarUtils' result for the current UTC time. OnPause drops the
 * handler and stops locating.
 */
using System;
using Android.App;
using Android.OS;
using Android.Widget;
using GaldaBex.Core;
using Xamarin.Essentials;

namespace LogbookPro
{
    /// <summary>
    /// Home row "Sky View" (shown only with Play Services): takes a location fix and shows the
    /// position with today's twilight, sunrise and sunset there (UTC).
    /// </summary>
    [Activity(Label = "Sky View", ParentActivity = typeof(MainActivity))]
    public class SkyViewActivity2 : BaseActivity
    {
        private TextView _position;
        private TextView _sun;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.activity_skyview);

            _position = FindViewById<TextView>(Resource.Id.textPosition);
            _sun = FindViewById<TextView>(Resource.Id.textSun);
            FindViewById<Button>(Resource.Id.buttonLocate).Click += (a, e) => Locate();
            Locate();
        }

        protected override void OnPause()
        {
            base.OnPause();
            GetLocationCompleted -= SkyView_GetLocationCompleted;
            StopLocating();
        }

        private async void Locate()
        {
            // UpdateLocation does nothing while location use is off in the settings.
            if (!App.Settings.UseLocationServices)
            {
                _position.Text = "Location use is turned off (Settings / General Settings).";
                return;
            }

            var status = await CheckAndRequestLocationPermissions();
            if (status != PermissionStatus.Granted)
            {
                ShowAlertToSetLocationPermissions();
                return;
            }

            ShowLocatingDialog();
            // Removing the handler before adding it keeps a single subscription when Locate runs
            // again before a fix arrives, so the handler cannot run twice.
            GetLocationCompleted -= SkyView_GetLocationCompleted;
            GetLocationCompleted += SkyView_GetLocationCompleted;
            UpdateLocation();
        }

        private void SkyView_GetLocationCompleted()
        {
            GetLocationCompleted -= SkyView_GetLocationCompleted;
            // With no fix, both text views keep their earlier text.
            if (!HasLocation)
            {
                return;
            }

            double lat = CurrentLocation.Latitude;
            double lon = CurrentLocation.Longitude;
            _position.Text = $"Position: {lat:F4}, {lon:F4}";
            // The date line and the sun calculation both use the current UTC time, not local time.
            _sun.Text = $"{DateTime.UtcNow:ddd MMM dd, yyyy}\n{SolarUtils.CalculateSun(lat, lon, DateTime.UtcNow)}";
        }
    }
}
