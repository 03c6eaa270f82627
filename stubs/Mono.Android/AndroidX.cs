// Stand-in for the Android host (Mono.Android / AndroidX / Xamarin.Essentials) written for this project:
// the AndroidX (AppCompat, Core, Preference) members the app calls.
using System;
using System.Net;
using System.Text.RegularExpressions;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;

namespace AndroidX.AppCompat.Widget
{
    public class Toolbar : ViewGroup
    {
        string title;

        public Toolbar(Context context) : base(context) { }
        public Toolbar(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected Toolbar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string Title { get => title; set => title = value; }
        public Java.Lang.ICharSequence TitleFormatted
        {
            get => title == null ? null : new SpannedString(title);
            set => title = value?.ToString();
        }
        internal View.IOnClickListener NavigationListener { get; private set; }

        public void SetNavigationOnClickListener(View.IOnClickListener listener) => NavigationListener = listener;
    }
}

namespace AndroidX.AppCompat.App
{
    public class ActionBar : Java.Lang.Object
    {
        internal ActionBar() { }

        internal bool HomeAsUp { get; private set; }

        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) => HomeAsUp = showHomeAsUp;
        /// <summary>
        /// The call does nothing here, while AndroidX's ActionBar shows the given logo resource.
        /// </summary>
        public void SetLogo(int resId) { }
    }

    public class AppCompatActivity : Activity
    {
        ActionBar actionBar;

        public AppCompatActivity() { }
        protected AppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public ActionBar SupportActionBar => actionBar ??= new ActionBar();

        public void SetSupportActionBar(AndroidX.AppCompat.Widget.Toolbar toolbar)
        {
            HostSupportToolbar = toolbar;
            if (toolbar != null) toolbar.Title = Title;
        }
    }

    public static class AppCompatDelegate
    {
        public const int ModeNightFollowSystem = -1;

        public static int DefaultNightMode { get; set; } = ModeNightFollowSystem;
    }

    public class AlertDialog : Android.App.Dialog
    {
        protected AlertDialog(Context context) : base(context) { }

        public class Builder : AlertDialogBuilder<Builder, AlertDialog>
        {
            public Builder(Context context) : base(context, c => new AlertDialog(c)) { }
        }
    }
}

namespace AndroidX.Core.App
{
    public class ActivityCompat : Java.Lang.Object
    {
        public interface IOnRequestPermissionsResultCallback
        {
            void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults);
        }
    }
}

namespace AndroidX.Core.Content
{
    public static class ContextCompat
    {
        /// <summary>
        /// The context is ignored and the color comes from the host's resource index, whereas
        /// AndroidX resolves it through the context's resources and theme.
        /// </summary>
        public static int GetColor(Context context, int id) => AndroidHost.Res.GetColor(id);
    }

    /// <summary>Shares a file of the app's files folder (the Personal folder, as the app keeps its files there) as a
    /// content:// Uri of the given authority; a file outside it is refused, as a FileProvider refuses one outside the
    /// paths its manifest entry names.</summary>
    public class FileProvider
    {
        public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file)
        {
            string root = System.IO.Path.GetFullPath(Environment.GetFolderPath(Environment.SpecialFolder.Personal)) + System.IO.Path.DirectorySeparatorChar;
            string path = System.IO.Path.GetFullPath(file.AbsolutePath);
            if (!path.StartsWith(root)) throw new ArgumentException("Failed to find configured root that contains " + path);
            return Android.Net.Uri.Parse("content://" + authority + "/" + path.Substring(root.Length).Replace(System.IO.Path.DirectorySeparatorChar, '/'));
        }
    }
}

namespace AndroidX.Core.Content.Resources
{
    public static class ResourcesCompat
    {
        /// <summary>
        /// The resources and theme arguments are ignored, unlike AndroidX, which resolves the
        /// drawable through them.
        /// </summary>
        public static Drawable GetDrawable(Android.Content.Res.Resources res, int id, Android.Content.Res.Resources.Theme theme) =>
            AndroidHost.Res.GetDrawable(id);
    }
}

namespace AndroidX.Core.Text
{
    public static class HtmlCompat
    {
        public const int FromHtmlModeLegacy = 0;

        /// <summary>The text of the HTML with its tags removed (br and p become line breaks).</summary>
        public static ISpanned FromHtml(string source, int flags)
        {
            // The flags are ignored, and tags such as b or i leave no style spans, whereas
            // AndroidX returns text that carries the styling as spans.
            string text = Regex.Replace(source ?? "", @"<\s*br\s*/?\s*>|<\s*/p\s*>", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "<[^>]*>", "");
            return new SpannedString(WebUtility.HtmlDecode(text));
        }
    }
}

namespace AndroidX.Preference
{
    public static class PreferenceManager
    {
        /// <summary>
        /// Every context gets the same host preferences file.
        /// </summary>
        public static ISharedPreferences GetDefaultSharedPreferences(Context context) => AndroidHost.DefaultPreferences;
    }
}
