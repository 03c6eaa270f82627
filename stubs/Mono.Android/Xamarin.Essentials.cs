// Stand-in for the Android host (Mono.Android / AndroidX / Xamarin.Essentials) written for this project:
// the platform part of Xamarin.Essentials the app calls (the served package only throws off a device).
// Kept to these types on purpose: Essentials' Location or Preferences would make names ambiguous in the app.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.OS;

namespace Xamarin.Essentials
{
    public static class AppInfo
    {
        public static string VersionString => AndroidHost.VersionName;
        public static string BuildString => AndroidHost.VersionCode.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    public enum NetworkAccess { Unknown = 0, None = 1, Local = 2, ConstrainedInternet = 3, Internet = 4 }

    public static class Connectivity
    {
        public static NetworkAccess NetworkAccess => AndroidHost.Device.NetworkAccess;
    }

    public readonly struct DisplayInfo
    {
        public DisplayInfo(double width, double height) { Width = width; Height = height; }
        public double Width { get; }
        public double Height { get; }
    }

    public static class DeviceDisplay
    {
        public static DisplayInfo MainDisplayInfo =>
            new DisplayInfo(AndroidHost.Device.DisplayWidth, AndroidHost.Device.DisplayHeight);
    }

    public readonly struct DeviceIdiom : IEquatable<DeviceIdiom>
    {
        readonly string idiom;
        DeviceIdiom(string idiom) { this.idiom = idiom; }

        public static DeviceIdiom Phone { get; } = new DeviceIdiom("Phone");
        public static DeviceIdiom Tablet { get; } = new DeviceIdiom("Tablet");

        public bool Equals(DeviceIdiom other) => string.Equals(idiom, other.idiom, StringComparison.OrdinalIgnoreCase);
        public override bool Equals(object obj) => obj is DeviceIdiom d && Equals(d);
        public override int GetHashCode() => (idiom ?? "").ToLowerInvariant().GetHashCode();
        public override string ToString() => idiom ?? "";
        public static bool operator ==(DeviceIdiom left, DeviceIdiom right) => left.Equals(right);
        public static bool operator !=(DeviceIdiom left, DeviceIdiom right) => !left.Equals(right);
    }

    public static class DeviceInfo
    {
        public static DeviceIdiom Idiom => AndroidHost.Device.IsTablet ? DeviceIdiom.Tablet : DeviceIdiom.Phone;
    }

    public enum PermissionStatus { Unknown = 0, Denied = 1, Disabled = 2, Granted = 3, Restricted = 4 }

    /// <summary>Permission checks answer from the device's granted set (AndroidHost.Device.Grant). A request goes,
    /// as on a device, to the current activity's OnRequestPermissionsResult, whose Platform.OnRequestPermissionsResult
    /// call completes it; the request is also completed when an activity does not forward the result.</summary>
    public static class Permissions
    {
        public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePermission, new() =>
            new TPermission().CheckStatusAsync();
        public static Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : BasePermission, new() =>
            new TPermission().RequestAsync();
        public static bool ShouldShowRationale<TPermission>() where TPermission : BasePermission, new() =>
            new TPermission().ShouldShowRationale();

        public abstract class BasePermission
        {
            public abstract Task<PermissionStatus> CheckStatusAsync();
            public abstract Task<PermissionStatus> RequestAsync();
            public abstract bool ShouldShowRationale();
        }

        public class BasePlatformPermission : BasePermission
        {
            public virtual (string androidPermission, bool isRuntime)[] RequiredPermissions => new (string androidPermission, bool isRuntime)[0];

            string[] RuntimePermissions => RequiredPermissions.Where(p => p.isRuntime).Select(p => p.androidPermission).ToArray();

            public override Task<PermissionStatus> CheckStatusAsync() =>
                Task.FromResult(RuntimePermissions.All(AndroidHost.Device.IsGranted) ? PermissionStatus.Granted : PermissionStatus.Denied);

            public override async Task<PermissionStatus> RequestAsync()
            {
                string[] wanted = RuntimePermissions;
                if (wanted.All(AndroidHost.Device.IsGranted)) return PermissionStatus.Granted;
                bool granted = await Platform.RequestPermissions(wanted);
                return granted ? PermissionStatus.Granted : PermissionStatus.Denied;
            }

            /// <summary>
            /// One device-wide flag answers for every permission, where Essentials asks Android
            /// about each required permission for the current activity.
            /// </summary>
            public override bool ShouldShowRationale() => AndroidHost.Device.ShowPermissionRationale;
        }

        public class LocationWhenInUse : BasePlatformPermission
        {
            public override (string androidPermission, bool isRuntime)[] RequiredPermissions => new (string androidPermission, bool isRuntime)[]
            {
                (Android.Manifest.Permission.AccessCoarseLocation, true),
                (Android.Manifest.Permission.AccessFineLocation, true),
            };
        }
    }

    public static class Platform
    {
        static readonly Dictionary<int, TaskCompletionSource<bool>> pending = new Dictionary<int, TaskCompletionSource<bool>>();
        static int nextRequestCode = 24601;
        static WeakReference<Activity> current;

        internal static Activity CurrentActivity =>
            current != null && current.TryGetTarget(out var a) && a.HostState != Activity.State.Destroyed ? a : AndroidHost.CurrentActivity;

        /// <summary>
        /// Only the activity is kept, weakly, and the bundle is ignored; no lifecycle callbacks are
        /// registered as in Essentials, so CurrentActivity falls back to
        /// AndroidHost.CurrentActivity once this activity is destroyed or collected.
        /// </summary>
        public static void Init(Activity activity, Bundle bundle) => current = new WeakReference<Activity>(activity);

        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            TaskCompletionSource<bool> tcs;
            lock (pending)
            {
                if (!pending.Remove(requestCode, out tcs)) return;
            }
            tcs.TrySetResult(grantResults.All(g => g == Permission.Granted));
        }

        internal static Task<bool> RequestPermissions(string[] permissions)
        {
            var tcs = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            int code;
            lock (pending) { code = nextRequestCode++; pending[code] = tcs; }
            // No dialog is shown: the outcome is read at once from the device's granted set, and
            // the task completes only when the posted callback runs.
            var results = permissions.Select(p => AndroidHost.Device.IsGranted(p) ? Permission.Granted : Permission.Denied).ToArray();
            AndroidHost.Note("permission request: " + string.Join(", ", permissions) + " -> " + (results.All(r => r == Permission.Granted) ? "granted" : "denied"));
            AndroidHost.Post(() =>
            {
                try
                {
                    CurrentActivity?.OnRequestPermissionsResult(code, permissions, results);
                }
                finally
                {
                    OnRequestPermissionsResult(code, permissions, results);
                }
            });
            return tcs.Task;
        }

        internal static void Reset()
        {
            lock (pending) pending.Clear();
            current = null;
        }
    }

    public static class VersionTracking
    {
        const string Key = "VersionTracking.Versions";

        /// <summary>Adds the running version to the versions kept in the app's Essentials preferences.</summary>
        public static void Track()
        {
            // Only the list of versions is kept here; builds are not recorded, unlike Essentials,
            // which also keeps the list of builds.
            var prefs = AndroidHost.GetPreferences(AndroidHost.PackageName + ".xamarinessentials.versiontracking");
            var versions = (prefs.GetString(Key, "") ?? "").Split('|', StringSplitOptions.RemoveEmptyEntries).ToList();
            if (!versions.Contains(AppInfo.VersionString))
            {
                versions.Add(AppInfo.VersionString);
                prefs.Edit().PutString(Key, string.Join("|", versions)).Commit();
            }
        }
    }
}
