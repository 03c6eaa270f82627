// Stand-in for the Android host (Mono.Android / AndroidX / Xamarin.Essentials) written for this project:
// Android.Locations and Android.Gms.Common. The position is device state that a run sets through AndroidHost.Device;
// the provider and the Play Services answer are as the device reports them.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;

namespace Android.Locations
{
    public enum Accuracy { NoRequirement = 0, Fine = 1, Low = 1, Coarse = 2, Medium = 2, High = 3 }
    public enum Availability { OutOfService = 0, TemporarilyUnavailable = 1, Available = 2 }

    public interface ILocationListener
    {
        void OnLocationChanged(Location location);
        void OnProviderDisabled(string provider);
        void OnProviderEnabled(string provider);
        void OnStatusChanged(string provider, Availability status, Bundle extras);
    }

    public class Location : Java.Lang.Object
    {
        float accuracy;

        public Location(string provider) { Provider = provider; }

        public string Provider { get; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public long Time { get; set; }
        public bool HasAccuracy { get; private set; }
        public float Accuracy { get => accuracy; set { accuracy = value; HasAccuracy = true; } }
    }

    public class Criteria : Java.Lang.Object
    {
        public Criteria() { }
        public Accuracy Accuracy { get; set; }
    }

    /// <summary>Delivers the device position (AndroidHost.Device.SetLocation) to the registered listeners, posted to
    /// the main thread as Android does. Asking for updates without a location permission throws, as on a device.</summary>
    public class LocationManager : Java.Lang.Object
    {
        public const string GpsProvider = "gps";

        internal readonly List<ILocationListener> Listeners = new List<ILocationListener>();

        internal LocationManager() { }

        /// <summary>
        /// The criteria are ignored in this stub, which only ever names the gps provider, or null
        /// when location is off and enabledOnly is set; Android chooses among the device's
        /// providers by the criteria.
        /// </summary>
        public string GetBestProvider(Criteria criteria, bool enabledOnly) =>
            AndroidHost.Device.LocationEnabled || !enabledOnly ? GpsProvider : null;

        public void RequestLocationUpdates(string provider, long minTime, float minDistance, ILocationListener listener)
        {
            CheckPermission();
            lock (Listeners)
                if (!Listeners.Contains(listener)) Listeners.Add(listener);
            AndroidHost.DeliverLocation();
        }

        public void RemoveUpdates(ILocationListener listener)
        {
            lock (Listeners) Listeners.Remove(listener);
        }

        static void CheckPermission()
        {
            if (!AndroidHost.Device.IsGranted(Android.Manifest.Permission.AccessFineLocation) &&
                !AndroidHost.Device.IsGranted(Android.Manifest.Permission.AccessCoarseLocation))
                throw new System.Security.SecurityException("uid does not have android.permission.ACCESS_COARSE_LOCATION or ACCESS_FINE_LOCATION");
        }
    }
}

namespace Android.Gms.Common
{
    public class ConnectionResult : Java.Lang.Object
    {
        public const int Success = 0;
        public const int ServiceMissing = 1;
        public const int ServiceVersionUpdateRequired = 2;
        public const int ServiceDisabled = 3;
        public const int ServiceInvalid = 9;
    }

    public class GoogleApiAvailability : Java.Lang.Object
    {
        GoogleApiAvailability() { }

        public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability();

        public int IsGooglePlayServicesAvailable(Context context) => AndroidHost.Device.GooglePlayServicesResult;

        public bool IsUserResolvableError(int errorCode) =>
            errorCode == ConnectionResult.ServiceMissing || errorCode == ConnectionResult.ServiceVersionUpdateRequired ||
            errorCode == ConnectionResult.ServiceDisabled || errorCode == ConnectionResult.ServiceInvalid;

        public string GetErrorString(int errorCode) => errorCode switch
        {
            ConnectionResult.Success => "SUCCESS",
            ConnectionResult.ServiceMissing => "SERVICE_MISSING",
            ConnectionResult.ServiceVersionUpdateRequired => "SERVICE_VERSION_UPDATE_REQUIRED",
            ConnectionResult.ServiceDisabled => "SERVICE_DISABLED",
            ConnectionResult.ServiceInvalid => "SERVICE_INVALID",
            _ => "UNKNOWN_ERROR_CODE(" + errorCode + ")",
        };

        /// <summary>
        /// The requestCode is ignored and OK only closes the dialog; the Play services dialog sends
        /// the user to install or update them.
        /// </summary>
        public Dialog GetErrorDialog(Activity activity, int errorCode, int requestCode)
        {
            if (!IsUserResolvableError(errorCode)) return null;
            var builder = new Android.App.AlertDialog.Builder(activity)
                .SetTitle("Google Play services")
                .SetMessage("This app won't run without Google Play services, which are missing or out of date (" + GetErrorString(errorCode) + ").")
                .SetPositiveButton("OK", (s, e) => { });
            return builder.Create();
        }
    }
}
