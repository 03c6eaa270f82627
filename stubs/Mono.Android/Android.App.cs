// Stand-in for the Android host (Mono.Android / AndroidX / Xamarin.Essentials) written for this project:
// Android.App (Application, Activity, dialogs, attributes). The lifecycle calls, the back stack and the
// dialog list are kept by Android.App.AndroidHost.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    public enum Result { Canceled = 0, FirstUser = 1, Ok = -1 }
    public enum ProgressDialogStyle { Spinner = 0, Horizontal = 1 }

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class ActivityAttribute : Attribute
    {
        public ConfigChanges ConfigurationChanges { get; set; }
        public bool Exported { get; set; }
        public string Icon { get; set; }
        public string Label { get; set; }
        public string Name { get; set; }
        public Type ParentActivity { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public string Theme { get; set; }
        public SoftInput WindowSoftInputMode { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class ApplicationAttribute : Attribute
    {
        public string Label { get; set; }
    }

    public class Application : ContextWrapper
    {
        public Application() { }
        public Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>The running application object (set by AndroidHost.Start).</summary>
        public static Android.Content.Context Context => AndroidHost.Application;
        /// <summary>The main thread's context: posted callbacks run when the host pumps (AndroidHost.Idle).</summary>
        public static System.Threading.SynchronizationContext SynchronizationContext => AndroidHost.UiContext;

        public virtual void OnCreate() { }
    }

    public class FragmentManager : Java.Lang.Object
    {
        internal FragmentManager() { }
    }

    public class DialogFragment : Java.Lang.Object
    {
        public DialogFragment() { }

        public Dialog Dialog { get; private set; }
        public bool Cancelable { get; set; } = true;

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(AndroidHost.CurrentActivity);

        public virtual void Show(FragmentManager manager, string tag)
        {
            Dialog = OnCreateDialog(null);
            if (Dialog == null) return;
            Dialog.SetCancelable(Cancelable);
            Dialog.Show();
        }
    }

    public class Activity : ContextThemeWrapper
    {
        internal enum State { New, Created, Resumed, Paused, Stopped, Destroyed }

        internal State HostState = State.New;
        internal Activity HostCaller;
        internal int HostRequestCode = -1;
        internal Result HostResultCode = Result.Canceled;
        internal Intent HostResultData;
        internal HostMenu HostMenu;
        internal bool HostMenuInvalid = true;
        internal readonly Dictionary<int, Dialog> HostManagedDialogs = new Dictionary<int, Dialog>();
        internal AndroidX.AppCompat.Widget.Toolbar HostSupportToolbar;
        string title;
        Window window;

        public Activity() { }
        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Application Application { get; internal set; }
        public Intent Intent { get; set; }
        public bool IsFinishing { get; internal set; }
        public Window Window => window ??= new Window(this);
        public MenuInflater MenuInflater => new MenuInflater(this);
        public FragmentManager FragmentManager { get; } = new FragmentManager();

        public string Title
        {
            get => title ??= DefaultTitle();
            set
            {
                title = value;
                if (HostSupportToolbar != null) HostSupportToolbar.Title = value;
            }
        }

        string DefaultTitle() =>
            GetType().GetCustomAttribute<ActivityAttribute>(false)?.Label ?? AndroidHost.AppLabel ?? GetType().Name;

        public View FindViewById(int id) => Window.DecorView.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public virtual void SetContentView(int layoutResID) =>
            Window.SetContentView(LayoutInflater.From(this).Inflate(layoutResID, null, false));
        public virtual void SetContentView(View view) => Window.SetContentView(view);

        public virtual void StartActivityForResult(Intent intent, int requestCode) => AndroidHost.StartActivity(this, intent, requestCode);
        public void StartActivityForResult(Type activityType, int requestCode) => StartActivityForResult(new Intent(this, activityType), requestCode);

        public void SetResult(Result resultCode) => SetResult(resultCode, null);
        public void SetResult(Result resultCode, Intent data)
        {
            HostResultCode = resultCode;
            HostResultData = data;
        }

        /// <summary>Ends this activity; the host removes it from the back stack and delivers its result to the caller.</summary>
        public virtual void Finish() => AndroidHost.FinishActivity(this);

        public virtual void OnBackPressed() => Finish();

        public virtual void InvalidateOptionsMenu() => HostMenuInvalid = true;

        public void RunOnUiThread(Action action) => AndroidHost.RunOnUiThread(action);

        public void ShowDialog(int id)
        {
            if (!HostManagedDialogs.TryGetValue(id, out var dialog))
            {
                dialog = OnCreateDialog(id) ?? throw new ArgumentException("onCreateDialog(" + id + ") returned null");
                HostManagedDialogs[id] = dialog;
            }
            dialog.Show();
        }

        public void DismissDialog(int id)
        {
            if (!HostManagedDialogs.TryGetValue(id, out var dialog))
                throw new ArgumentException("no dialog with id " + id + " was ever shown via Activity#showDialog");
            dialog.Dismiss();
        }

        protected virtual Dialog OnCreateDialog(int id) => null;

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnRestart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnSaveInstanceState(Bundle outState) { }
        protected virtual void OnRestoreInstanceState(Bundle savedInstanceState) { }
        protected virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }

        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;
        public virtual bool OnPrepareOptionsMenu(IMenu menu) => true;

        /// <summary>Home (up) finishes the activity when it declares a ParentActivity, as Android's navigate-up does.</summary>
        public virtual bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home && GetType().GetCustomAttribute<ActivityAttribute>(false)?.ParentActivity != null)
            {
                Finish();
                return true;
            }
            return false;
        }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }

        // Entry points for the host (the lifecycle methods are protected, as in Android).
        internal void HostCreate() => OnCreate(null);
        internal void HostStart() => OnStart();
        internal void HostRestart() => OnRestart();
        internal void HostResume() => OnResume();
        internal void HostPause() => OnPause();
        internal void HostStop() { OnSaveInstanceState(new Bundle()); OnStop(); }
        internal void HostStopFinishing() => OnStop();
        internal void HostDestroy() => OnDestroy();
        internal void HostActivityResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);
    }

    /// <summary>A dialog window. Show and Dismiss add it to and remove it from the host's list of open dialogs.</summary>
    public class Dialog : Java.Lang.Object
    {
        internal sealed class HostButton
        {
            public int Which;
            public string Text;
            public EventHandler<DialogClickEventArgs> Handler;
        }

        internal readonly List<HostButton> HostButtons = new List<HostButton>();
        internal View HostContent;
        bool created;

        public Dialog(Context context) { Context = context; }
        public Dialog(Context context, int themeResId) : this(context) { }

        public Context Context { get; }
        public bool IsShowing { get; internal set; }

        /// <summary>Host view of the dialog: title, message and whether back cancels it.</summary>
        public string HostTitle { get; internal set; }
        public string HostMessage { get; internal set; }
        public bool HostCancelable { get; private set; } = true;

        public event EventHandler CancelEvent;
        public event EventHandler DismissEvent;
        public event EventHandler ShowEvent;

        protected virtual void OnCreate(Bundle savedInstanceState) { }

        public virtual void SetTitle(string title) => HostTitle = title;
        public virtual void SetCancelable(bool flag) => HostCancelable = flag;

        public virtual void SetContentView(int layoutResID) => HostContent = LayoutInflater.From(Context).Inflate(layoutResID, null, false);
        public virtual void SetContentView(View view) => HostContent = view;

        public View FindViewById(int id) => HostContent?.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public virtual void Show()
        {
            if (IsShowing) return;
            if (!created) { created = true; OnCreate(null); }
            IsShowing = true;
            AndroidHost.AddDialog(this);
            ShowEvent?.Invoke(this, EventArgs.Empty);
        }

        public virtual void Dismiss()
        {
            if (!IsShowing) return;
            IsShowing = false;
            AndroidHost.RemoveDialog(this);
            DismissEvent?.Invoke(this, EventArgs.Empty);
        }

        public virtual void Cancel()
        {
            CancelEvent?.Invoke(this, EventArgs.Empty);
            Dismiss();
        }

        internal void SetHostButton(int which, string text, EventHandler<DialogClickEventArgs> handler)
        {
            HostButtons.RemoveAll(b => b.Which == which);
            HostButtons.Add(new HostButton { Which = which, Text = text, Handler = handler });
            HostButtons.Sort((a, b) => b.Which.CompareTo(a.Which));
        }
    }

    /// <summary>The body of AlertDialog.Builder, shared by the Android.App and AndroidX builders: what it collects
    /// goes on the dialog it creates (a later button of the same kind replaces the earlier one).</summary>
    public abstract class AlertDialogBuilder<TBuilder, TDialog> : Java.Lang.Object
        where TBuilder : AlertDialogBuilder<TBuilder, TDialog> where TDialog : Dialog
    {
        readonly Context context;
        readonly Func<Context, TDialog> newDialog;
        readonly List<Action<TDialog>> steps = new List<Action<TDialog>>();

        protected AlertDialogBuilder(Context context, Func<Context, TDialog> newDialog) { this.context = context; this.newDialog = newDialog; }

        TBuilder Step(Action<TDialog> step) { steps.Add(step); return (TBuilder)this; }

        public TBuilder SetTitle(string title) => Step(d => d.HostTitle = title);
        public TBuilder SetMessage(string message) => Step(d => d.HostMessage = message);
        public TBuilder SetMessage(int messageId) => SetMessage(context.GetString(messageId));
        public TBuilder SetCancelable(bool cancelable) => Step(d => d.SetCancelable(cancelable));
        public TBuilder SetIconAttribute(int attrId) => (TBuilder)this;
        public TBuilder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => Step(d => d.SetHostButton(AlertDialog.ButtonPositive, text, handler));
        public TBuilder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => Step(d => d.SetHostButton(AlertDialog.ButtonNegative, text, handler));
        public TBuilder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) => Step(d => d.SetHostButton(AlertDialog.ButtonNeutral, text, handler));

        public TDialog Create()
        {
            var dialog = newDialog(context);
            foreach (var step in steps) step(dialog);
            return dialog;
        }

        public TDialog Show()
        {
            var dialog = Create();
            dialog.Show();
            return dialog;
        }
    }

    public class AlertDialog : Dialog
    {
        public const int ButtonPositive = -1;
        public const int ButtonNegative = -2;
        public const int ButtonNeutral = -3;

        protected AlertDialog(Context context) : base(context) { }

        public void SetMessage(string message) => HostMessage = message;

        public class Builder : AlertDialogBuilder<Builder, AlertDialog>
        {
            public Builder(Context context) : base(context, c => new AlertDialog(c)) { }
        }
    }

    public class ProgressDialog : AlertDialog
    {
        public ProgressDialog(Context context) : base(context) { }

        public ProgressDialogStyle Style { get; private set; }

        public void SetProgressStyle(ProgressDialogStyle style) => Style = style;
    }

    /// <summary>A date picker: the host answers it with a date ("dialog 2024-05-01") or OK / Cancel.</summary>
    public class DatePickerDialog : AlertDialog
    {
        readonly EventHandler<DateSetEventArgs> callBack;

        public DatePickerDialog(Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : base(context)
        {
            this.callBack = callBack;
            UpdateDate(year, monthOfYear, dayOfMonth);
            SetHostButton(ButtonPositive, "OK", (s, e) => this.callBack?.Invoke(this, new DateSetEventArgs(Date.Year, Date.Month - 1, Date.Day)));
            SetHostButton(ButtonNegative, "Cancel", null);
        }

        public DateTime Date { get; private set; }

        public void UpdateDate(int year, int monthOfYear, int dayOfMonth)
        {
            Date = new DateTime(year, monthOfYear + 1, dayOfMonth);
            HostTitle = "Pick a date";
            HostMessage = "date: " + Date.ToString("yyyy-MM-dd") + " (answer with a date, e.g. dialog 2024-05-01, or OK / Cancel)";
        }

        public class DateSetEventArgs : EventArgs
        {
            public DateSetEventArgs(int year, int monthOfYear, int dayOfMonth)
            {
                Year = year; MonthOfYear = monthOfYear; DayOfMonth = dayOfMonth;
            }
            public int Year { get; }
            public int MonthOfYear { get; }
            public int DayOfMonth { get; }
            public DateTime Date => new DateTime(Year, MonthOfYear + 1, DayOfMonth);
        }
    }
}
