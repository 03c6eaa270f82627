// Stand-in for the Android host (Mono.Android / AndroidX / Xamarin.Essentials) written for this project:
// AndroidHost, the headless device itself (as Robolectric is for Java apps). It starts the Application,
// keeps the activity back stack and calls the lifecycle methods, delivers activity results, keeps the open
// dialogs, the shown toasts, the intents sent to other apps and the device state a run sets; and it does a
// user's part: render the screen as text, click or type into a view by its id name, pick a menu item,
// answer a dialog, go back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Locations;
using Android.OS;
using Android.Preferences;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Xamarin.Essentials;

namespace Android.App
{
    /// <summary>A host action could not be done (no such view, a dialog is in the way ...) or the app threw.</summary>
    public class AndroidHostException : Exception
    {
        public AndroidHostException(string message) : base(message) { }
        public AndroidHostException(string message, Exception inner) : base(message, inner) { }
    }

    public static class AndroidHost
    {
        // ================================================================ configuration

        static Type resourceType;
        static string resourcesRoot, assetsRoot, dataFolder;
        static XElement manifest;
        static bool manifestRead;

        /// <summary>The app's generated Resource class (nested Layout, Id, Menu, Xml ...), found by itself: a class
        /// named Resource with a nested Layout or Id, in the application's assembly first.</summary>
        public static Type ResourceType => resourceType ??= FindResourceType(app?.GetType().Assembly);

        /// <summary>The app's Resources folder (layout/, menu/, xml/, values/). Default: Resources beside the program.</summary>
        public static string ResourcesRoot
        {
            get => resourcesRoot ?? Path.Combine(AppContext.BaseDirectory, "Resources");
            set { resourcesRoot = value; res = null; manifestRead = false; }
        }

        /// <summary>The app's Assets folder. Default: Assets beside the program.</summary>
        public static string AssetsRoot
        {
            get => assetsRoot ?? Path.Combine(AppContext.BaseDirectory, "Assets");
            set => assetsRoot = value;
        }

        /// <summary>Where the device keeps the app's data (shared_prefs/NAME.json). Default: android-data beside the program.</summary>
        public static string DataFolder
        {
            get => dataFolder ?? Path.Combine(AppContext.BaseDirectory, "android-data");
            set { dataFolder = value; lock (prefs) prefs.Clear(); }
        }

        /// <summary>Package name, version and label from AndroidManifest.xml beside the Resources folder (or in Properties/).</summary>
        public static string PackageName => ManifestValue("package") ?? "com.example.app";
        public static string VersionName => ManifestValue("versionName") ?? "1.0.0";
        public static int VersionCode => int.TryParse(ManifestValue("versionCode"), out int v) ? v : 1;
        public static string AppLabel => ManifestLabel() ?? app?.GetType().GetCustomAttribute<ApplicationAttribute>(false)?.Label;

        /// <summary>How long a host action waits for the app's queued callbacks and async handlers to finish.</summary>
        public static TimeSpan IdleTimeout { get; } = TimeSpan.FromSeconds(30);

        /// <summary>Device state: the location and granted permissions a run sets; network, Play Services and build
        /// strings as this headless device reports them.</summary>
        public static DeviceState Device { get; private set; } = new DeviceState();

        static string ManifestValue(string name)
        {
            var m = Manifest();
            return (string)m?.Attribute(name) ?? (string)m?.Attributes().FirstOrDefault(a => a.Name.LocalName == name);
        }

        static string ManifestLabel()
        {
            var label = (string)Manifest()?.Elements("application").Attributes().FirstOrDefault(a => a.Name.LocalName == "label");
            try { return label == null ? null : Res.Text(label); } catch (Resources.NotFoundException) { return label; }
        }

        static XElement Manifest()
        {
            if (manifestRead) return manifest;
            manifestRead = true;
            string[] candidates =
            {
                Path.Combine(ResourcesRoot, "..", "AndroidManifest.xml"),
                Path.Combine(ResourcesRoot, "..", "Properties", "AndroidManifest.xml"),
                Path.Combine(AppContext.BaseDirectory, "AndroidManifest.xml"),
            };
            string file = candidates.FirstOrDefault(File.Exists);
            manifest = file == null ? null : XDocument.Load(file).Root;
            return manifest;
        }

        static Type FindResourceType(Assembly preferred)
        {
            var assemblies = AppDomain.CurrentDomain.GetAssemblies().Where(a => a != typeof(AndroidHost).Assembly);
            if (preferred != null) assemblies = new[] { preferred }.Concat(assemblies.Where(a => a != preferred));
            return assemblies.SelectMany(HostInflater.LoadableTypes).FirstOrDefault(t =>
                t.Name == "Resource" && t.Namespace != "Android" && (t.GetNestedType("Layout") != null || t.GetNestedType("Id") != null));
        }

        // ================================================================ state

        static Application app;
        static UiSynchronizationContext ui = new UiSynchronizationContext();
        static readonly List<Activity> stack = new List<Activity>();
        static readonly List<Dialog> dialogs = new List<Dialog>();
        static readonly List<string> toasts = new List<string>();
        static readonly List<string> log = new List<string>();
        static readonly List<Intent> sentIntents = new List<Intent>();
        static readonly List<Exception> errors = new List<Exception>();
        static readonly Dictionary<string, SharedPreferencesFile> prefs = new Dictionary<string, SharedPreferencesFile>();
        static int renderedLog, renderedErrors;
        static ResourceIndex res;
        static HostContentProvider provider = new HostContentProvider();
        static LocationManager locationManager;
        static InputMethodManager inputMethodManager;
        static ClipboardManager clipboardManager;

        public static Application Application => app;
        public static Activity CurrentActivity => stack.LastOrDefault();
        /// <summary>Dialogs open over the current activity, the top one last.</summary>
        public static IReadOnlyList<Dialog> Dialogs { get { lock (dialogs) return dialogs.Where(d => Owner(d) == null || Owner(d) == CurrentActivity).ToList(); } }
        public static Dialog TopDialog => Dialogs.LastOrDefault();
        public static IReadOnlyList<string> Toasts { get { lock (toasts) return toasts.ToList(); } }
        /// <summary>Intents for other apps (browser, mail, settings ...): recorded, not launched.</summary>
        public static IReadOnlyList<Intent> SentIntents { get { lock (sentIntents) return sentIntents.ToList(); } }
        /// <summary>Exceptions the app threw in lifecycle calls, posted callbacks and async handlers.</summary>
        public static IReadOnlyList<Exception> Errors { get { lock (errors) return errors.ToList(); } }
        public static string Clipboard { get; set; }
        public static bool KeyboardShown { get; internal set; }
        public static View FocusedView { get; private set; }

        internal static SynchronizationContext UiContext => ui;
        internal static ResourceIndex Res => res ??= new ResourceIndex(ResourceType, ResourcesRoot);
        internal static HostInflater Inflater { get; } = new HostInflater();
        internal static HostContentProvider Provider => provider;
        internal static ContentResolver ContentResolverInstance { get; } = new ContentResolver();
        internal static Android.Content.PM.PackageManager PackageManagerInstance { get; } = new Android.Content.PM.PackageManager();
        internal static AssetManager AssetManagerInstance { get; } = new AssetManager();
        internal static IBinder WindowTokenInstance { get; } = new WindowToken();

        sealed class WindowToken : IBinder { }

        static Activity Owner(Dialog d) => d.Context as Activity;

        /// <summary>Ends everything: the app's process (activities, dialogs, the application object), the records
        /// (toasts, sent intents, errors), the device state and the content providers' rows. The configuration and
        /// the files in DataFolder stay.</summary>
        public static void Reset()
        {
            EndProcess();
            lock (toasts) toasts.Clear();
            lock (log) log.Clear();
            lock (sentIntents) sentIntents.Clear();
            lock (errors) errors.Clear();
            renderedLog = renderedErrors = 0;
            provider = new HostContentProvider();
            Clipboard = null;
            Device = new DeviceState();
            res = null;
        }

        /// <summary>What ends with the app's process; the device (its state, providers, files) stays.</summary>
        static void EndProcess()
        {
            stack.Clear();
            lock (dialogs) dialogs.Clear();
            lock (prefs) prefs.Clear();
            FocusedView = null; KeyboardShown = false;
            app = null;
            ui = new UiSynchronizationContext();
            locationManager = null; inputMethodManager = null; clipboardManager = null;
            Platform.Reset();
            AndroidX.AppCompat.App.AppCompatDelegate.DefaultNightMode = AndroidX.AppCompat.App.AppCompatDelegate.ModeNightFollowSystem;
        }

        /// <summary>Deletes the shared preferences kept under DataFolder.</summary>
        public static void ClearData()
        {
            lock (prefs) prefs.Clear();
            string dir = Path.Combine(DataFolder, "shared_prefs");
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }

        // ================================================================ application and activities

        /// <summary>Makes this the running application and calls its OnCreate. A different application already
        /// running is ended first, as a new process would be (activities and dialogs go; the device state stays).</summary>
        public static Application Start(Application application)
        {
            if (app != null && app != application) EndProcess();
            app = application;
            resourceType ??= FindResourceType(application.GetType().Assembly);
            res = null;
            Run(() => application.OnCreate());
            return application;
        }

        static Application CreateApplication(Type type)
        {
            var jni = type.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null,
                new[] { typeof(IntPtr), typeof(Android.Runtime.JniHandleOwnership) }, null);
            return jni != null
                ? (Application)jni.Invoke(new object[] { IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer })
                : (Application)Activator.CreateInstance(type, true);
        }

        public static T Launch<T>(Intent intent = null) where T : Activity => (T)Launch(typeof(T), intent);

        /// <summary>Starts an activity as the launcher does (OnCreate(null), OnStart, OnResume), first starting the
        /// app's [Application] class if no application runs yet. The intent may carry data (deep links) or extras.</summary>
        public static Activity Launch(Type activityType, Intent intent = null)
        {
            if (app == null)
            {
                var appType = HostInflater.LoadableTypes(activityType.Assembly).FirstOrDefault(t =>
                    typeof(Application).IsAssignableFrom(t) && !t.IsAbstract && t.GetCustomAttribute<ApplicationAttribute>(false) != null);
                Start(CreateApplication(appType ?? typeof(Application)));
            }
            intent ??= new Intent(app, activityType);
            intent.ComponentType ??= activityType;
            return Run(() => LaunchNow(intent, null, -1));
        }

        internal static void StartActivity(Context from, Intent intent, int requestCode)
        {
            if (intent == null) throw new ArgumentNullException(nameof(intent));
            if (intent.ComponentType == null)
            {
                // As Android 7 and later do for an app that targets them, a file:// Uri may not leave the app.
                if (intent.HostExposesFileUri()) throw new Android.OS.FileUriExposedException("file:// Uri exposed beyond app through " + intent);
                // A device resolves an intent with no component through the installed apps' intent
                // filters and throws ActivityNotFoundException when none matches, while this host
                // only records it.
                lock (sentIntents) sentIntents.Add(intent);
                Note("sent to another app: " + intent);
                return;
            }
            // Only the class is checked, so any concrete Activity subclass starts; a device also
            // requires the activity to be declared in the manifest and throws
            // ActivityNotFoundException otherwise.
            if (!typeof(Activity).IsAssignableFrom(intent.ComponentType) || intent.ComponentType.IsAbstract)
                throw new ActivityNotFoundException("Unable to find explicit activity class " + intent.ComponentType.FullName);
            var caller = from as Activity;
            Post(() => LaunchNow(intent, caller, requestCode));
        }

        static Activity LaunchNow(Intent intent, Activity caller, int requestCode)
        {
            // The new activity is always a fresh instance pushed on top of the stack, because
            // launch modes and intent flags such as single-top or clear-top are not read here as a
            // device would read them.
            var activity = (Activity)Activator.CreateInstance(intent.ComponentType, true);
            activity.Application = app;
            activity.Intent = intent;
            activity.HostCaller = caller;
            activity.HostRequestCode = requestCode;

            var previous = CurrentActivity;
            if (previous != null && previous.HostState == Activity.State.Resumed)
            {
                Step(previous.HostPause);
                previous.HostState = Activity.State.Paused;
            }
            stack.Add(activity);
            FocusedView = null;
            // An exception in OnCreate does not end the process as it would on a device. The
            // half-created activity leaves the stack, and the paused one below it is resumed
            // again.
            if (!Step(activity.HostCreate))
            {
                stack.Remove(activity);
                activity.HostState = Activity.State.Destroyed;
                ResumeTop();
                return activity;
            }
            activity.HostState = Activity.State.Created;
            if (activity.IsFinishing)
            {
                FinishNow(activity);
                return activity;
            }
            Step(activity.HostStart);
            Step(activity.HostResume);
            activity.HostState = Activity.State.Resumed;
            if (previous != null && previous.HostState == Activity.State.Paused)
            {
                Step(previous.HostStop);
                previous.HostState = Activity.State.Stopped;
            }
            return activity;
        }

        internal static void FinishActivity(Activity activity)
        {
            if (activity.IsFinishing) return;
            activity.IsFinishing = true;
            Post(() => FinishNow(activity));
        }

        static void FinishNow(Activity activity)
        {
            int index = stack.IndexOf(activity);
            if (index < 0) return;
            bool wasTop = index == stack.Count - 1;
            if (activity.HostState == Activity.State.Resumed)
            {
                Step(activity.HostPause);
                activity.HostState = Activity.State.Paused;
            }
            stack.RemoveAt(index);
            var caller = activity.HostCaller;
            if (caller != null && activity.HostRequestCode >= 0 && stack.Contains(caller))
                Step(() => caller.HostActivityResult(activity.HostRequestCode, activity.HostResultCode, activity.HostResultData));
            if (wasTop) ResumeTop();
            if (activity.HostState != Activity.State.Stopped) Step(activity.HostStopFinishing);
            Step(activity.HostDestroy);
            activity.HostState = Activity.State.Destroyed;
            lock (dialogs)
            {
                foreach (var d in dialogs.Where(d => Owner(d) == activity).ToList())
                {
                    d.IsShowing = false;
                    dialogs.Remove(d);
                }
            }
            if (FocusedView != null && FocusedView.Context == activity) FocusedView = null;
        }

        static void ResumeTop()
        {
            var top = CurrentActivity;
            // As on Android, an activity that finished (e.g. in OnActivityResult) is not resumed again.
            if (top == null || top.HostState == Activity.State.Resumed || top.IsFinishing) return;
            if (top.HostState == Activity.State.Stopped)
            {
                Step(top.HostRestart);
                Step(top.HostStart);
            }
            Step(top.HostResume);
            top.HostState = Activity.State.Resumed;
        }

        /// <summary>Calls one lifecycle method; an exception is recorded (the host action reports it) and false returned.</summary>
        static bool Step(Action lifecycleCall)
        {
            // On a device an uncaught exception in a lifecycle method crashes the process. Here it
            // is only recorded, and the later lifecycle steps of the same host action still run,
            // for example OnResume after OnStart threw.
            try { lifecycleCall(); return true; }
            catch (Exception e) { RecordError(e); return false; }
        }

        internal static Type FindActivityType(string name)
        {
            string shortName = name.Substring(name.LastIndexOf('.') + 1);
            var activities = AppDomain.CurrentDomain.GetAssemblies().SelectMany(HostInflater.LoadableTypes)
                .Where(t => typeof(Activity).IsAssignableFrom(t) && !t.IsAbstract).ToList();
            return activities.FirstOrDefault(t => string.Equals(t.FullName, name, StringComparison.OrdinalIgnoreCase))
                ?? activities.FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>(false)?.Name == name)
                ?? activities.FirstOrDefault(t => t.Name == shortName);
        }

        // ================================================================ main thread

        /// <summary>Runs code on the main thread (here: the calling thread with the main SynchronizationContext),
        /// then pumps until the app is idle. Throws AndroidHostException when the app threw meanwhile.</summary>
        public static void Run(Action action) => Run(() => { action(); return 0; });

        public static T Run<T>(Func<T> action)
        {
            var previous = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(ui);
            int errorsBefore;
            lock (errors) errorsBefore = errors.Count;
            try
            {
                T result;
                try { result = action(); }
                catch (AndroidHostException) { throw; }
                catch (Exception e)
                {
                    RecordError(e);
                    throw new AndroidHostException("the app threw " + e.GetType().Name + ": " + e.Message, e);
                }
                ui.Idle(IdleTimeout);
                var newErrors = Errors.Skip(errorsBefore).ToList();
                if (newErrors.Count > 0)
                {
                    var e = newErrors[0];
                    string more = newErrors.Count > 1 ? $" (and {newErrors.Count - 1} more, see AndroidHost.Errors)" : "";
                    throw new AndroidHostException("the app threw " + e.GetType().Name + ": " + e.Message + more, e);
                }
                return result;
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        /// <summary>Pumps the main thread's queue until the app is idle (nothing queued, no async handler running).</summary>
        public static void Idle() => Run(() => { });

        internal static void Post(Action action) => ui.Post(_ => action(), null);

        internal static void RunOnUiThread(Action action)
        {
            if (SynchronizationContext.Current == ui) action();
            else Post(action);
        }

        internal static void RecordError(Exception e)
        {
            lock (errors) errors.Add(e);
        }

        internal static void RecordToast(string text)
        {
            lock (toasts) toasts.Add(text);
            Note("toast: " + text);
        }

        internal static void Note(string text)
        {
            lock (log) log.Add(text);
        }

        internal static void AddDialog(Dialog d)
        {
            lock (dialogs) if (!dialogs.Contains(d)) dialogs.Add(d);
        }

        internal static void RemoveDialog(Dialog d) { lock (dialogs) dialogs.Remove(d); }

        internal static void SetFocus(View view)
        {
            if (FocusedView == view) return;
            var old = FocusedView;
            FocusedView = view;
            old?.RaiseFocusChange(false);
            view.RaiseFocusChange(true);
        }

        // ================================================================ services

        internal static ISharedPreferences DefaultPreferences => GetPreferences(PackageName + "_preferences");

        internal static ISharedPreferences GetPreferences(string name)
        {
            lock (prefs)
            {
                if (!prefs.TryGetValue(name, out var p)) prefs[name] = p = new SharedPreferencesFile(name, DataFolder);
                return p;
            }
        }

        /// <summary>SharedPreferences by name (null: the app's default preferences), for a run to set or read.</summary>
        public static ISharedPreferences Preferences(string name = null) => name == null ? DefaultPreferences : GetPreferences(name);

        internal static Java.Lang.Object GetSystemService(Context context, string name) => name switch
        {
            Context.LayoutInflaterService => LayoutInflater.From(context),
            Context.LocationService => Device.HasLocationManager ? locationManager ??= new LocationManager() : null,
            Context.InputMethodService => inputMethodManager ??= new InputMethodManager(),
            Context.ClipboardService => clipboardManager ??= new ClipboardManager(),
            _ => null,
        };

        internal static void DeliverLocation()
        {
            var manager = locationManager;
            // Each SetLocation gives one delivery, and only to the listeners registered at that
            // moment, while a device's LocationManager keeps sending fixes at the interval each
            // listener requested.
            if (manager == null || !Device.LocationEnabled || Device.CurrentLocation() == null) return;
            ILocationListener[] listeners;
            lock (manager.Listeners) listeners = manager.Listeners.ToArray();
            foreach (var listener in listeners)
            {
                Post(() =>
                {
                    bool still;
                    lock (manager.Listeners) still = manager.Listeners.Contains(listener);
                    var location = Device.CurrentLocation();
                    if (still && location != null) listener.OnLocationChanged(location);
                });
            }
        }

        /// <summary>Adds a calendar to the device's calendar provider (no permission needed); returns its _id.</summary>
        public static long AddCalendar(string displayName, string accountName = "local") =>
            provider.Seed(Android.Provider.CalendarContract.Calendars.ContentUri, new Dictionary<string, object>
            {
                ["calendar_displayName"] = displayName,
                ["name"] = displayName,
                ["displayname"] = displayName,
                ["account_name"] = accountName,
                ["account_type"] = "LOCAL",
                ["ownerAccount"] = accountName,
                ["visible"] = 1,
                ["calendar_access_level"] = 700,
            });

        /// <summary>The rows of a content table, e.g. CalendarContract.Events.ContentUri (a copy).</summary>
        public static List<Dictionary<string, object>> ContentRows(Android.Net.Uri tableUri) => provider.Rows(tableUri);

        // ================================================================ ids

        /// <summary>The id of an id name: the app's Resource.Id, or a framework id (android:id/home, content ...).</summary>
        public static int Id(string idName)
        {
            string name = idName.StartsWith("android:id/") ? idName.Substring(11) : idName.StartsWith("@+id/") ? idName.Substring(5) : idName;
            if (!idName.StartsWith("android:") && Res.Find("id", name) is int id) return id;
            foreach (string kind in new[] { "id", "android:id" })
            {
                var match = Res.Find(kind, name) ?? FindIgnoreCase(kind, name);
                if (match != null) return match.Value;
            }
            throw new AndroidHostException($"no id named '{idName}' in {ResourceType?.FullName ?? "the app's Resource"}.Id");
        }

        static int? FindIgnoreCase(string kind, string name)
        {
            var field = (kind == "id" ? ResourceType?.GetNestedType("Id") : typeof(Android.Resource.Id))?
                .GetFields(BindingFlags.Public | BindingFlags.Static).FirstOrDefault(f => f.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
            return field == null ? null : (int)field.GetValue(null);
        }

        /// <summary>The id name of an id (or its number when it has none).</summary>
        public static string IdName(int id) => id == -1 ? null : Res.Name(id) ?? id.ToString();

        // ================================================================ the user's part

        public static View FindView(string idName) => FindShownView(idName, false);
        public static T FindView<T>(string idName) where T : View => (T)FindView(idName);
        public static Preference FindPreference(string key) => (CurrentActivity as PreferenceActivity)?.PreferenceScreen?.FindPreference(key);

        static Activity RequireActivity() => CurrentActivity ?? throw new AndroidHostException("no activity is running (the app has finished)");

        /// <summary>A view by its id name, or PARENT/CHILD: the view CHILD inside the view PARENT (inner ids repeat).</summary>
        static View FindShownView(string idName, bool mustBeShown)
        {
            var activity = RequireActivity();
            int slash = idName.IndexOf('/');
            bool inner = slash > 0 && !idName.Contains(':') && idName[0] != '@';
            int id = Id(inner ? idName.Substring(slash + 1) : idName);
            var dialog = TopDialog;
            View view;
            if (inner)
            {
                view = FindShownView(idName.Substring(0, slash), mustBeShown).FindViewById(id);
            }
            else if (dialog != null)
            {
                view = dialog.FindViewById(id);
                if (view == null && mustBeShown)
                    throw new AndroidHostException($"a dialog is open (\"{dialog.HostTitle ?? dialog.HostMessage}\"): answer it first (dialog BUTTON, or back)");
                view ??= activity.FindViewById(id);
            }
            else
            {
                view = activity.FindViewById(id);
            }
            if (view == null) throw new AndroidHostException($"no view '{idName}' on the {activity.GetType().Name} screen");
            if (mustBeShown && !view.IsShown) throw new AndroidHostException($"'{idName}' is not shown");
            return view;
        }

        static Preference PreferenceOnScreen(string key)
        {
            if (TopDialog != null) return null;
            return FindPreference(key);
        }

        /// <summary>Taps a view (or a preference by its key on a preference screen).</summary>
        public static void Click(string idName) => Run(() =>
        {
            if (PreferenceOnScreen(idName) is Preference preference)
            {
                ClickPreference((PreferenceActivity)CurrentActivity, preference);
                return;
            }
            var view = FindShownView(idName, true);
            if (!view.Enabled) throw new AndroidHostException($"'{idName}' is disabled");
            if (!view.PerformClick() && view is not CompoundButton) Note($"click on {idName}: nothing happens");
        });

        /// <summary>Taps item N of a list (ItemClick), or selects item N of a spinner (ItemSelected).</summary>
        public static void ClickItem(string idName, int position) => Run(() =>
        {
            if (FindShownView(idName, true) is not AdapterView list) throw new AndroidHostException($"'{idName}' is not a list or spinner");
            if (!list.Enabled) throw new AndroidHostException($"'{idName}' is disabled");
            int count = list.HostItems().Count();
            if (position < 0 || position >= count) throw new AndroidHostException($"'{idName}' has {count} item(s); there is no item {position}");
            if (list is Spinner) list.SetSelection(position);
            else if (!list.PerformItemClick(null, position, position)) Note($"click on item {position} of {idName}: nothing happens");
        });

        /// <summary>Types text into a text view, replacing what it holds (text events are raised), or sets the value
        /// of an EditText / List / CheckBox preference by its key.</summary>
        public static void Type(string idName, string text) => Run(() =>
        {
            if (PreferenceOnScreen(idName) is Preference preference)
            {
                TypePreference(preference, text);
                return;
            }
            var view = FindShownView(idName, true);
            if (view is AdapterView list)
            {
                int index = list.HostItems().ToList().FindIndex(t => string.Equals(t, text, StringComparison.OrdinalIgnoreCase));
                if (index < 0) throw new AndroidHostException($"'{idName}' has no item \"{text}\"; its items: " + string.Join(" | ", list.HostItems()));
                if (list is Spinner) list.SetSelection(index); else list.PerformItemClick(null, index, index);
                return;
            }
            if (view is not TextView textView) throw new AndroidHostException($"'{idName}' is a {view.GetType().Name}, not a text field");
            if (!view.Enabled) throw new AndroidHostException($"'{idName}' is disabled");
            DigitsOnly(textView.HostInputType, idName, text);
            view.RequestFocus();
            textView.Text = text ?? "";
            if (textView is EditText edit) edit.SetSelection(edit.Text.Length);
        });

        /// <summary>Presses the keyboard's action key (Go, Done ...) in a text view.</summary>
        public static void EditorAction(string idName, ImeAction action = ImeAction.Go) => Run(() =>
        {
            if (FindShownView(idName, true) is not TextView textView) throw new AndroidHostException($"'{idName}' is not a text field");
            textView.OnEditorAction(action);
        });

        /// <summary>Opens the options menu (OnCreateOptionsMenu once, OnPrepareOptionsMenu each time) and picks an item
        /// by its id name; "home" or "up" is the toolbar's up button.</summary>
        public static void Menu(string idName)
        {
            if (idName.Equals("home", StringComparison.OrdinalIgnoreCase) || idName.Equals("up", StringComparison.OrdinalIgnoreCase))
            {
                Up();
                return;
            }
            Run(() =>
            {
                var activity = RequireActivity();
                if (TopDialog != null) throw new AndroidHostException("a dialog is open: answer it first");
                var menu = PrepareMenu(activity) ?? throw new AndroidHostException($"{activity.GetType().Name} has no options menu");
                int id = Id(idName);
                var item = menu.Find(id) ?? throw new AndroidHostException($"no menu item '{idName}'; the menu has: {MenuText(menu)}");
                if (!item.IsVisible) throw new AndroidHostException($"menu item '{idName}' is hidden");
                if (!item.IsEnabled) throw new AndroidHostException($"menu item '{idName}' is disabled");
                activity.OnOptionsItemSelected(item);
            });
        }

        /// <summary>The toolbar's up (navigation) button.</summary>
        public static void Up() => Run(() =>
        {
            var activity = RequireActivity();
            if (TopDialog != null) throw new AndroidHostException("a dialog is open: answer it first");
            var toolbar = FindToolbar(activity.Window.DecorView);
            if (toolbar?.NavigationListener != null) toolbar.NavigationListener.OnClick(toolbar);
            else if (!activity.OnOptionsItemSelected(new HostMenuItem(Android.Resource.Id.Home, 0, "Up"))) Note("up: nothing happens");
        });

        static AndroidX.AppCompat.Widget.Toolbar FindToolbar(View view)
        {
            if (view is AndroidX.AppCompat.Widget.Toolbar t && t.NavigationListener != null) return t;
            if (view is ViewGroup g)
                foreach (var child in g.Children)
                    if (FindToolbar(child) is AndroidX.AppCompat.Widget.Toolbar found) return found;
            return null;
        }

        /// <summary>Presses a button of the top dialog, by its text or by positive / negative / neutral; the handler
        /// runs, then the dialog closes. "cancel" cancels a cancelable dialog (as back does).</summary>
        public static void Answer(string button) => Run(() =>
        {
            var dialog = TopDialog ?? throw new AndroidHostException("no dialog is open");
            string b = (button ?? "").Trim();
            if (dialog is DatePickerDialog picker && DateTime.TryParseExact(b, new[] { "yyyy-MM-dd", "yyyy-M-d" },
                    System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var date))
            {
                picker.UpdateDate(date.Year, date.Month - 1, date.Day);
                b = "positive";
            }
            var hit = dialog.HostButtons.FirstOrDefault(x => string.Equals(x.Text, b, StringComparison.OrdinalIgnoreCase))
                ?? dialog.HostButtons.FirstOrDefault(x => x.Which == b.ToLowerInvariant() switch
                {
                    "positive" => Android.App.AlertDialog.ButtonPositive,
                    "negative" => Android.App.AlertDialog.ButtonNegative,
                    "neutral" => Android.App.AlertDialog.ButtonNeutral,
                    _ => 0,
                });
            if (hit == null)
            {
                if (b.Equals("cancel", StringComparison.OrdinalIgnoreCase)) { CancelDialog(dialog); return; }
                throw new AndroidHostException($"the dialog has no button '{b}'; its buttons: " +
                    (dialog.HostButtons.Count == 0 ? "none (back cancels it)" : string.Join(", ", dialog.HostButtons.Select(x => "[" + x.Text + "]"))));
            }
            try { hit.Handler?.Invoke(dialog, new DialogClickEventArgs(hit.Which)); }
            finally { dialog.Dismiss(); }
        });

        static void CancelDialog(Dialog dialog)
        {
            if (!dialog.HostCancelable) throw new AndroidHostException("the dialog can't be cancelled: press one of its buttons");
            dialog.Cancel();
        }

        /// <summary>The back key: cancels the top dialog, or calls the activity's OnBackPressed (which finishes it).</summary>
        public static void Back() => Run(() =>
        {
            var dialog = TopDialog;
            if (dialog != null) { CancelDialog(dialog); return; }
            RequireActivity().OnBackPressed();
        });

        static void ClickPreference(PreferenceActivity activity, Preference preference)
        {
            if (!IsEnabled(preference, activity.PreferenceScreen)) throw new AndroidHostException($"'{preference.Key}' is disabled");
            if (preference is TwoStatePreference two)
            {
                bool value = !two.Checked;
                if (two.CallChangeListener(value)) two.Checked = value;
            }
            else if (preference is DialogPreference)
            {
                throw new AndroidHostException($"'{preference.Key}' takes a value: type {preference.Key} VALUE");
            }
            if (preference.CallClickListener()) return;
            if (preference.Intent != null) activity.StartActivity(preference.Intent);
        }

        static void TypePreference(Preference preference, string text)
        {
            var screen = (CurrentActivity as PreferenceActivity)?.PreferenceScreen;
            if (!IsEnabled(preference, screen)) throw new AndroidHostException($"'{preference.Key}' is disabled");
            switch (preference)
            {
                case EditTextPreference edit:
                    DigitsOnly(edit.HostInputType, preference.Key, text);
                    if (edit.CallChangeListener(text)) edit.Text = text;
                    break;
                case ListPreference list:
                    string[] values = list.GetEntryValues(), entries = list.GetEntries();
                    string value = values.Contains(text) ? text
                        : Array.FindIndex(entries, e => string.Equals(e, text, StringComparison.OrdinalIgnoreCase)) is int i && i >= 0 && i < values.Length ? values[i]
                        : values.Length == 0 ? text
                        : throw new AndroidHostException($"'{text}' is not one of {preference.Key}'s choices: " +
                            string.Join(" | ", values.Select((v, n) => v + "=" + (n < entries.Length ? entries[n] : v))));
                    if (list.CallChangeListener(value)) list.Value = value;
                    break;
                case TwoStatePreference two:
                    bool on = text.Trim().ToLowerInvariant() is "true" or "on" or "yes" or "1" or "x";
                    if (two.Checked != on && two.CallChangeListener(on)) two.Checked = on;
                    break;
                default:
                    throw new AndroidHostException($"'{preference.Key}' does not take a value");
            }
        }

        /// <summary>A field whose inputType is number takes digits only, as a device's keyboard gives no other keys.</summary>
        static void DigitsOnly(string inputType, string idName, string text)
        {
            if (inputType == "number" && !(text ?? "").All(char.IsAsciiDigit))
                throw new AndroidHostException($"'{idName}' takes digits only (its inputType is number): \"{text}\" can't be typed");
        }

        static bool IsEnabled(Preference p, PreferenceScreen screen)
        {
            if (!p.Enabled) return false;
            if (p.Parent != null && !IsEnabled(p.Parent, screen)) return false;
            if (p.Dependency != null && screen?.FindPreference(p.Dependency) is Preference dep)
                return dep is TwoStatePreference t ? t.Checked && IsEnabled(t, screen) : IsEnabled(dep, screen);
            return true;
        }

        static HostMenu PrepareMenu(Activity activity)
        {
            if (activity.HostMenu == null || activity.HostMenuInvalid)
            {
                activity.HostMenuInvalid = false;
                var menu = new HostMenu();
                activity.HostMenu = activity.OnCreateOptionsMenu(menu) ? menu : null;
                if (activity.HostMenu == null) return null;
            }
            return activity.OnPrepareOptionsMenu(activity.HostMenu) ? activity.HostMenu : null;
        }

        static string MenuText(HostMenu menu)
        {
            var items = menu.Items.Where(i => i.IsVisible)
                .Select(i => $"{IdName(i.ItemId)} \"{i.TitleFormatted}\"" + (i.IsEnabled ? "" : " [disabled]"));
            return string.Join(" | ", items);
        }

        // ================================================================ the screen as text

        /// <summary>The current screen as text: the activity and title; each shown view with its id name and text;
        /// a preference screen's preferences; the options menu; open dialogs with their buttons; then what happened
        /// since the last render (toasts, intents sent to other apps, errors).</summary>
        public static string Render()
        {
            var previous = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(ui);
            try { return RenderNow(); }
            finally { SynchronizationContext.SetSynchronizationContext(previous); }
        }

        static string RenderNow()
        {
            var sb = new StringBuilder();
            var activity = CurrentActivity;
            if (activity == null)
            {
                sb.AppendLine("(no activity: the app has finished)");
            }
            else
            {
                sb.AppendLine($"== {activity.GetType().Name}: {activity.Title} ==");
                bool preferencesShown = false;
                if (activity.Window.DecorView is ViewGroup decor)
                    foreach (var child in decor.Children) RenderView(sb, child, 1, ref preferencesShown);
                if (activity is PreferenceActivity pa && pa.PreferenceScreen != null && !preferencesShown)
                    RenderPreferences(sb, pa, 1);
                if (TopDialog == null)
                {
                    try
                    {
                        var menu = PrepareMenu(activity);
                        if (menu != null && menu.HasVisibleItems) sb.AppendLine("  Menu: " + MenuText(menu));
                    }
                    catch (Exception e) { sb.AppendLine("  Menu: (the app threw " + e.GetType().Name + ": " + e.Message + ")"); }
                }
                foreach (var dialog in Dialogs)
                {
                    sb.AppendLine("  Dialog:" + (dialog.HostTitle != null ? $" \"{dialog.HostTitle}\"" : "") + (dialog is ProgressDialog ? " (progress)" : ""));
                    if (!string.IsNullOrEmpty(dialog.HostMessage)) sb.AppendLine(Indent(dialog.HostMessage, "    "));
                    bool unused = false;
                    if (dialog.HostContent != null) RenderView(sb, dialog.HostContent, 2, ref unused);
                    string buttons = string.Join(" ", dialog.HostButtons.Select(b => "[" + b.Text + "]"));
                    sb.AppendLine("    Buttons: " + (buttons.Length > 0 ? buttons : "none") + (dialog.HostCancelable ? "  (back cancels)" : ""));
                }
            }
            lock (log)
            {
                for (; renderedLog < log.Count; renderedLog++) sb.AppendLine("  > " + log[renderedLog]);
            }
            lock (errors)
            {
                for (; renderedErrors < errors.Count; renderedErrors++)
                    sb.AppendLine($"  ! the app threw {errors[renderedErrors].GetType().Name}: {errors[renderedErrors].Message}");
            }
            if (ui.PendingOperations > 0) sb.AppendLine($"  (busy: {ui.PendingOperations} handler(s) still running)");
            return sb.ToString();
        }

        const int MaxListItems = 40;

        static void RenderView(StringBuilder sb, View view, int depth, ref bool preferencesShown)
        {
            if (view.Visibility != ViewStates.Visible) return;
            if (view is ListView frameworkList && view.Id == Android.Resource.Id.List && frameworkList.Adapter == null &&
                CurrentActivity is PreferenceActivity pa && pa.PreferenceScreen != null && !preferencesShown)
            {
                RenderPreferences(sb, pa, depth);
                preferencesShown = true;
                return;
            }
            string idName = IdName(view.Id);
            string text = view switch
            {
                AndroidX.AppCompat.Widget.Toolbar t => t.Title,
                TextView tv => tv.Text,
                _ => null,
            };
            bool show = idName != null || !string.IsNullOrEmpty(text) || view.HasClickHandler;
            int childDepth = depth;
            if (show)
            {
                var line = new StringBuilder(new string(' ', depth * 2));
                if (view is CompoundButton cb) line.Append(cb.Checked ? "[x] " : "[ ] ");
                bool plainLabel = idName == null && view.GetType() == typeof(TextView) && !view.HasClickHandler;
                if (!plainLabel) line.Append(idName ?? "-").Append(' ').Append(view.GetType().Name).Append(' ');
                if (!string.IsNullOrEmpty(text)) line.Append('"').Append(Indent(text, new string(' ', depth * 2 + 4)).TrimStart()).Append("\" ");
                else if (view is TextView empty && !string.IsNullOrEmpty(empty.Hint)) line.Append("(hint: ").Append(empty.Hint).Append(") ");
                if (view.ContentDescription != null && string.IsNullOrEmpty(text)) line.Append('(').Append(view.ContentDescription).Append(") ");
                if (view.HasClickHandler || view is CompoundButton) line.Append("(click) ");
                if (!view.Enabled) line.Append("[disabled] ");
                if (view.IsFocused) line.Append("[focus] ");
                sb.AppendLine(line.ToString().TrimEnd());
                childDepth = depth + 1;
            }
            if (view is AdapterView list)
            {
                string pad = new string(' ', childDepth * 2);
                var items = list.HostItems().ToList();
                int selected = view is Spinner ? list.SelectedItemPosition : -1;
                for (int n = 0; n < items.Count && n < MaxListItems; n++)
                    sb.AppendLine(Indent($"{(n == selected ? ">" : " ")}[{n}] {items[n]}", pad));
                if (items.Count > MaxListItems)
                    sb.AppendLine($"{pad} ... {items.Count - MaxListItems} more (click {idName ?? "ID"} N, or type {idName ?? "ID"} ITEM-TEXT)");
            }
            if (view is ViewGroup group)
                foreach (var child in group.Children) RenderView(sb, child, childDepth, ref preferencesShown);
        }

        static void RenderPreferences(StringBuilder sb, PreferenceActivity activity, int depth)
        {
            sb.AppendLine(new string(' ', depth * 2) + "Preferences (click KEY toggles a checkbox or opens an item; type KEY VALUE sets a value):");
            RenderPreferences(sb, activity.PreferenceScreen, activity.PreferenceScreen, depth + 1);
        }

        static void RenderPreferences(StringBuilder sb, PreferenceGroup group, PreferenceScreen screen, int depth)
        {
            string pad = new string(' ', depth * 2);
            foreach (var p in group.Children)
            {
                if (p is PreferenceCategory category)
                {
                    sb.AppendLine($"{pad}-- {category.Title} --");
                    RenderPreferences(sb, category, screen, depth + 1);
                    continue;
                }
                string line = $"{pad}{(p is TwoStatePreference ? p.HostValueText + " " : "")}{p.Key ?? "-"} \"{p.Title}\"";
                if (p is not TwoStatePreference && p.HostValueText != null) line += " " + p.HostValueText;
                if (!IsEnabled(p, screen)) line += " [disabled]";
                sb.AppendLine(line);
                if (!string.IsNullOrEmpty(p.Summary)) sb.AppendLine(Indent(p.Summary, pad + "    "));
                if (p is PreferenceScreen sub) RenderPreferences(sb, sub, screen, depth + 1);
            }
        }

        static string Indent(string text, string pad) => pad + text.Replace("\r\n", "\n").TrimEnd('\n').Replace("\n", "\n" + pad);

        // ================================================================ console commands

        public const string CommandHelp =
            "commands: click ID | click ID N (item N of a list or spinner) | type ID TEXT | enter ID (the keyboard's Go key) | menu ID (home = up) | dialog BUTTON (its text, or positive/negative/neutral/cancel; a date yyyy-MM-dd for a date picker) | back | up | show | grant PERMISSION... (e.g. ACCESS_FINE_LOCATION ACCESS_COARSE_LOCATION, READ_CALENDAR WRITE_CALENDAR) | location LAT LON | calendar NAME";

        /// <summary>Runs one console command (see CommandHelp) and returns the screen after it, or the error and the screen.</summary>
        public static string Execute(string commandLine)
        {
            string line = (commandLine ?? "").Trim();
            int space = line.IndexOf(' ');
            string verb = (space < 0 ? line : line.Substring(0, space)).ToLowerInvariant();
            string rest = space < 0 ? "" : line.Substring(space + 1).Trim();
            string firstArg = rest.Split(' ', 2)[0];
            string afterFirst = rest.Contains(' ') ? rest.Substring(rest.IndexOf(' ') + 1) : "";
            try
            {
                switch (verb)
                {
                    case "click":
                        if (int.TryParse(afterFirst, out int position)) ClickItem(Need(firstArg), position);
                        else Click(Need(firstArg));
                        break;
                    case "type": Type(Need(firstArg), Unquote(afterFirst)); break;
                    case "enter": EditorAction(Need(firstArg)); break;
                    case "menu": Menu(Need(firstArg)); break;
                    case "dialog": Answer(Need(Unquote(rest))); break;
                    case "back": Back(); break;
                    case "up": Up(); break;
                    case "grant": Device.Grant(Need(rest).Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(p => p.Contains('.') ? p : "android.permission." + p.ToUpperInvariant()).ToArray()); break;
                    case "location": Run(() => Device.SetLocation(Number(firstArg), Number(afterFirst))); break;
                    case "calendar": AddCalendar(Need(Unquote(rest))); break;
                    case "": case "show": case "screen": Idle(); break;
                    case "help": return CommandHelp + "\n";
                    default: return "unknown command '" + verb + "'; " + CommandHelp + "\n";
                }
                return Render();
            }
            catch (AndroidHostException e)
            {
                return "error: " + e.Message + "\n" + Render();
            }
        }

        static string Need(string arg) => string.IsNullOrEmpty(arg) ? throw new AndroidHostException("missing argument; " + CommandHelp) : arg;

        static double Number(string arg) => double.TryParse(arg, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double d)
            ? d : throw new AndroidHostException("not a number: '" + arg + "'; " + CommandHelp);

        static string Unquote(string s) => s.Length >= 2 && s[0] == '"' && s[^1] == '"' ? s[1..^1] : s;

        // ================================================================ device state

        public sealed class DeviceState
        {
            readonly HashSet<string> granted = new HashSet<string>();
            double? latitude, longitude;
            float accuracy = 10f;

            /// <summary>
            /// This property and the ones below are fixed for every run: internet access, a
            /// location service that is present and on, Play Services available, no permission
            /// rationale, a phone-sized display, the same Android id and the same build strings. A
            /// real device reports its own state.
            /// </summary>
            public NetworkAccess NetworkAccess { get; } = NetworkAccess.Internet;
            public bool HasLocationManager { get; } = true;
            public bool LocationEnabled { get; } = true;
            public bool ShowPermissionRationale { get; }
            public int GooglePlayServicesResult { get; } = Android.Gms.Common.ConnectionResult.Success;
            public string AndroidId { get; } = "5a1e0c0ffee0cafe";
            public bool IsTablet { get; }
            public double DisplayWidth { get; } = 1080;
            public double DisplayHeight { get; } = 2340;

            public string Board { get; } = "headless";
            public string Brand { get; } = "generic";
            public string DeviceName { get; } = "headless_x86_64";
            public string Display { get; } = "headless-13.0";
            public string Host { get; } = "localhost";
            public string BuildId { get; } = "TQ3A.230901.001";
            public string Manufacturer { get; } = "Headless";
            public string Model { get; } = "Headless Android";
            public string Product { get; } = "headless";
            public string Tags { get; } = "release-keys";
            public string BuildType { get; } = "user";
            public string User { get; } = "android-build";
            public string Release { get; } = "13";
            public BuildVersionCodes SdkInt { get; } = BuildVersionCodes.Tiramisu;

            /// <summary>Grants runtime permissions (Android.Manifest.Permission names); the app's checks and requests answer from these.</summary>
            public void Grant(params string[] permissions) { lock (granted) foreach (var p in permissions) granted.Add(p); }
            public bool IsGranted(string permission) { lock (granted) return granted.Contains(permission); }

            /// <summary>Sets the device position; location listeners get it (posted to the main thread).</summary>
            public void SetLocation(double latitude, double longitude, float accuracy = 10f)
            {
                this.latitude = latitude; this.longitude = longitude; this.accuracy = accuracy;
                DeliverLocation();
            }

            /// <summary>
            /// Each call builds a new Location stamped with the current time and named for the GPS
            /// provider, so every fix looks fresh however long ago the position was set.
            /// </summary>
            internal Location CurrentLocation() =>
                latitude == null ? null : new Location(LocationManager.GpsProvider)
                {
                    Latitude = latitude.Value, Longitude = longitude.Value, Accuracy = accuracy,
                    Time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(),
                };
        }
    }

    internal sealed class HostMenu : Java.Lang.Object, IMenu
    {
        readonly List<HostMenuItem> items = new List<HostMenuItem>();

        public IReadOnlyList<HostMenuItem> Items => items;
        /// <summary>
        /// The order argument is ignored, so items keep the order they were added in, while an
        /// Android menu sorts its items by their order value.
        /// </summary>
        public HostMenuItem Add(int groupId, int itemId, int order, string title)
        {
            var item = new HostMenuItem(itemId, groupId, title);
            items.Add(item);
            return item;
        }
        public IMenuItem FindItem(int id) => Find(id);
        public HostMenuItem Find(int id) => items.FirstOrDefault(i => i.ItemId == id);
        public bool HasVisibleItems => items.Any(i => i.IsVisible);
    }

    internal sealed class HostMenuItem : Java.Lang.Object, IMenuItem
    {
        string title;

        public HostMenuItem(int itemId, int groupId, string title) { ItemId = itemId; GroupId = groupId; this.title = title; }

        public int ItemId { get; }
        public int GroupId { get; }
        public Java.Lang.ICharSequence TitleFormatted => new Android.Text.SpannedString(title);
        public bool IsEnabled { get; private set; } = true;
        public bool IsVisible { get; private set; } = true;
        public bool IsChecked { get; private set; }
        public IMenuItem SetEnabled(bool enabled) { IsEnabled = enabled; return this; }
        public IMenuItem SetVisible(bool visible) { IsVisible = visible; return this; }
        public IMenuItem SetChecked(bool isChecked) { IsChecked = isChecked; return this; }
    }
}
