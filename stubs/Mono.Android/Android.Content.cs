// Stand-in for the Android host (Mono.Android / AndroidX / Xamarin.Essentials) written for this project:
// Android.Content (Context, Intent, SharedPreferences, ContentResolver ...), Android.Content.PM and Android.Content.Res.
// Everything a Context is asked for is answered by the headless host in Android.App.AndroidHost.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Database;
using Android.OS;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string ClipboardService = "clipboard";
        public const string InputMethodService = "input_method";
        public const string LayoutInflaterService = "layout_inflater";
        public const string LocationService = "location";

        protected Context() { }
        protected Context(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) { }

        public virtual Context ApplicationContext => AndroidHost.Application;
        public virtual ContentResolver ContentResolver => AndroidHost.ContentResolverInstance;
        public virtual PackageManager PackageManager => AndroidHost.PackageManagerInstance;
        public virtual Resources Resources => new Resources(this);
        public virtual AssetManager Assets => AndroidHost.AssetManagerInstance;
        public virtual string PackageName => AndroidHost.PackageName;

        /// <summary>
        /// The mode argument is ignored and every name is served by AndroidHost; on Android,
        /// WorldReadable or WorldWriteable throws a SecurityException from API 24 on.
        /// </summary>
        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => AndroidHost.GetPreferences(name);
        public virtual Java.Lang.Object GetSystemService(string name) => AndroidHost.GetSystemService(this, name);
        public string GetString(int resId) => Resources.GetString(resId);

        public virtual void StartActivity(Intent intent) => AndroidHost.StartActivity(this, intent, -1);
        public void StartActivity(Type type) => StartActivity(new Intent(this, type));
    }

    public class ContextWrapper : Context
    {
        public ContextWrapper() { }
        public ContextWrapper(Context baseContext) { BaseContext = baseContext; }
        protected ContextWrapper(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context BaseContext { get; }
    }

    public class Intent : Java.Lang.Object, IParcelable
    {
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ExtraEmail = "android.intent.extra.EMAIL";
        public const string ExtraIntent = "android.intent.extra.INTENT";
        public const string ExtraStream = "android.intent.extra.STREAM";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraTitle = "android.intent.extra.TITLE";

        readonly Dictionary<string, object> extras = new Dictionary<string, object>();

        /// <summary>
        /// The package context is ignored and only the activity type is kept, where Android builds
        /// a component name from the context's package and the class.
        /// </summary>
        public Intent(Context packageContext, System.Type type) { ComponentType = type; }
        public Intent(string action) { Action = action; }
        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }

        /// <summary>The activity class an explicit intent starts (null for an intent with only an action).</summary>
        public System.Type ComponentType { get; set; }
        public string Action { get; set; }
        public Android.Net.Uri Data { get; set; }
        public string Type { get; set; }

        public Intent SetType(string type) { Type = type; return this; }

        public Intent PutExtra(string name, string value) { extras[name] = value; return this; }
        public Intent PutExtra(string name, int value) { extras[name] = value; return this; }
        public Intent PutExtra(string name, bool value) { extras[name] = value; return this; }
        public Intent PutExtra(string name, string[] value) { extras[name] = value; return this; }
        public Intent PutExtra(string name, IParcelable value) { extras[name] = value; return this; }

        public string[] GetStringArrayExtra(string name) => extras.TryGetValue(name, out var v) ? v as string[] : null;
        public int GetIntExtra(string name, int defaultValue) => extras.TryGetValue(name, out var v) && v is int i ? i : defaultValue;
        public bool GetBooleanExtra(string name, bool defaultValue) => extras.TryGetValue(name, out var v) && v is bool b ? b : defaultValue;
        public Java.Lang.Object GetParcelableExtra(string name) => extras.TryGetValue(name, out var v) ? v as Java.Lang.Object : null;

        /// <summary>Whether the intent carries a file:// Uri, in its data, an extra or the intent it wraps.</summary>
        internal bool HostExposesFileUri() =>
            Data?.Scheme == "file" || extras.Values.Any(v => v is Android.Net.Uri u && u.Scheme == "file" || v is Intent i && i.HostExposesFileUri());

        public static Intent CreateChooser(Intent target, string title)
        {
            var chooser = new Intent(ActionChooser);
            chooser.extras[ExtraIntent] = target;
            chooser.extras[ExtraTitle] = title;
            return chooser;
        }

        /// <summary>
        /// Gives a space-separated list of the fields that are set and of the extras, not Android's
        /// "Intent { act=... }" form.
        /// </summary>
        public override string ToString()
        {
            var parts = new List<string>();
            if (ComponentType != null) parts.Add(ComponentType.Name);
            if (Action != null) parts.Add(Action);
            if (Data != null) parts.Add(Data.ToString());
            if (Type != null) parts.Add("type=" + Type);
            foreach (var kv in extras)
            {
                object v = kv.Value is string[] a ? "[" + string.Join(", ", a) + "]" : kv.Value;
                parts.Add(kv.Key + "=" + (v is Intent inner ? "(" + inner + ")" : v));
            }
            return string.Join(" ", parts);
        }
    }

    public class ActivityNotFoundException : Exception
    {
        public ActivityNotFoundException(string message) : base(message) { }
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }
        /// <summary>-1 positive, -2 negative, -3 neutral (DialogInterface.BUTTON_*).</summary>
        public int Which { get; }
    }

    public enum FileCreationMode { Private = 0, WorldReadable = 1, WorldWriteable = 2, MultiProcess = 4, Append = 32 }

    public interface ISharedPreferences
    {
        IDictionary<string, object> All { get; }
        bool Contains(string key);
        ISharedPreferencesEditor Edit();
        bool GetBoolean(string key, bool defValue);
        float GetFloat(string key, float defValue);
        int GetInt(string key, int defValue);
        long GetLong(string key, long defValue);
        string GetString(string key, string defValue);
        void RegisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener listener);
        void UnregisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener listener);
    }

    public interface ISharedPreferencesEditor
    {
        void Apply();
        ISharedPreferencesEditor Clear();
        bool Commit();
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutFloat(string key, float value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutLong(string key, long value);
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor Remove(string key);
    }

    public interface ISharedPreferencesOnSharedPreferenceChangeListener
    {
        void OnSharedPreferenceChanged(ISharedPreferences sharedPreferences, string key);
    }

    public class ContentValues : Java.Lang.Object
    {
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();

        public ContentValues() { }

        public void Put(string key, string value) => Values[key] = value;
        public void Put(string key, int value) => Values[key] = value;
        public void Put(string key, double value) => Values[key] = value;
    }

    public static class ContentUris
    {
        public static Android.Net.Uri WithAppendedId(Android.Net.Uri contentUri, long id) =>
            Android.Net.Uri.Parse(contentUri.ToString().TrimEnd('/') + "/" + id);
    }

    /// <summary>Content providers of the headless device: rows are kept in memory by AndroidHost (calendar
    /// rows need the calendar permissions, as on a device).</summary>
    public class ContentResolver : Java.Lang.Object
    {
        public const string SyncExtrasExpedited = "expedited";

        internal ContentResolver() { }

        public ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder) =>
            AndroidHost.Provider.Query(uri, projection, selection, selectionArgs, sortOrder);
        public Android.Net.Uri Insert(Android.Net.Uri url, ContentValues values) => AndroidHost.Provider.Insert(url, values);
        public int Delete(Android.Net.Uri url, string where, string[] selectionArgs) => AndroidHost.Provider.Delete(url, where, selectionArgs);

        /// <summary>
        /// Only records a note with the authority; the account and extras are ignored and no sync
        /// adapter runs, whereas Android queues a sync for the adapter.
        /// </summary>
        public static void RequestSync(Android.Accounts.Account account, string authority, Bundle extras) =>
            AndroidHost.Note("sync requested: " + authority);
    }

    public class ClipboardManager : Java.Lang.Object
    {
        internal ClipboardManager() { }
        public string Text { get => AndroidHost.Clipboard; set => AndroidHost.Clipboard = value; }
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges
    {
        Mcc = 1, Mnc = 2, Locale = 4, Touchscreen = 8, Keyboard = 16, KeyboardHidden = 32, Navigation = 64,
        Orientation = 128, ScreenLayout = 256, UiMode = 512, ScreenSize = 1024, SmallestScreenSize = 2048, LayoutDirection = 8192,
    }

    public enum ScreenOrientation
    {
        Unspecified = -1, Landscape = 0, Portrait = 1, User = 2, Behind = 3, Sensor = 4, Nosensor = 5,
        SensorLandscape = 6, SensorPortrait = 7, ReverseLandscape = 8, ReversePortrait = 9, FullSensor = 10,
    }

    public enum Permission { Denied = -1, Granted = 0 }

    [Flags]
    public enum PackageInfoFlags { Activities = 1, Receivers = 2, Services = 4, Providers = 8, Instrumentation = 16, Signatures = 64, MetaData = 128, Permissions = 4096 }

    public class PackageInfo : Java.Lang.Object
    {
        public string VersionName { get; set; }
    }

    public class PackageManager : Java.Lang.Object
    {
        internal PackageManager() { }

        /// <summary>
        /// The flags are ignored and only VersionName is filled; Android fills the other fields
        /// too, and adds activities, permissions and the like when the matching flags are given.
        /// </summary>
        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            if (packageName != AndroidHost.PackageName)
                throw new NameNotFoundException(packageName);
            return new PackageInfo { VersionName = AndroidHost.VersionName };
        }

        public class NameNotFoundException : Exception
        {
            public NameNotFoundException(string name) : base(name) { }
        }
    }
}

namespace Android.Content.Res
{
    /// <summary>Reads the app's Assets folder (AndroidHost.AssetsRoot).</summary>
    public class AssetManager : Java.Lang.Object
    {
        internal AssetManager() { }

        public Stream Open(string fileName)
        {
            string path = Path.Combine(AndroidHost.AssetsRoot, fileName);
            if (!File.Exists(path))
                throw new FileNotFoundException($"asset '{fileName}' not found (assets folder: {AndroidHost.AssetsRoot})", path);
            return File.OpenRead(path);
        }
    }

    /// <summary>The app's values (strings, colours, arrays) looked up by id through its Resource class.</summary>
    public class Resources : Java.Lang.Object
    {
        internal Resources(Context context) { Context = context; }

        internal Context Context { get; }

        public string GetString(int id) => AndroidHost.Res.GetString(id);

        public class Theme : Java.Lang.Object { }

        public class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message) { }
        }
    }
}
