// Stand-in for the Android host (Mono.Android / AndroidX / Xamarin.Essentials) written for this project:
// Android.Views (View, ViewGroup, LayoutInflater, menus, Window) and Android.Views.InputMethods.
// Views keep their state in plain properties; the host (Android.App.AndroidHost) clicks and types into them.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    [Flags]
    public enum GravityFlags
    {
        NoGravity = 0, CenterHorizontal = 1, Left = 3, Right = 5, FillHorizontal = 7, CenterVertical = 16, Center = 17,
        Top = 48, Bottom = 80, FillVertical = 112, Fill = 119, Start = 8388611, End = 8388613,
    }

    [Flags]
    public enum SoftInput
    {
        StateUnspecified = 0, StateUnchanged = 1, StateHidden = 2, StateAlwaysHidden = 3, StateVisible = 4, StateAlwaysVisible = 5,
        AdjustResize = 16, AdjustPan = 32,
    }

    [Flags]
    public enum SystemUiFlags
    {
        Visible = 0, LowProfile = 1, HideNavigation = 2, Fullscreen = 4, LayoutStable = 256, LayoutHideNavigation = 512,
        LayoutFullscreen = 1024, Immersive = 2048, ImmersiveSticky = 4096,
    }

    public enum StatusBarVisibility { Visible = 0, Hidden = 1 }

    public class InflateException : Exception
    {
        public InflateException(string message) : base(message) { }
        public InflateException(string message, Exception inner) : base(message, inner) { }
    }

    public class ContextThemeWrapper : ContextWrapper
    {
        public ContextThemeWrapper() { }
        protected ContextThemeWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public interface IViewParent { }

    public class View : Java.Lang.Object
    {
        IOnClickListener clickListener;
        EventHandler click;

        public View(Context context) { Context = context; }
        /// <summary>
        /// The attribute set is ignored here, whereas Android's View constructor reads attributes
        /// such as id, visibility and enabled from it.
        /// </summary>
        public View(Context context, IAttributeSet attrs) : this(context) { }
        public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context) { }
        protected View(IntPtr javaReference, JniHandleOwnership transfer) { }

        public Context Context { get; private set; }
        public virtual int Id { get; set; } = -1;
        public Java.Lang.Object Tag { get; set; }
        public virtual ViewStates Visibility { get; set; }
        public virtual bool Enabled { get; set; } = true;
        public bool Clickable { get; set; }
        public string ContentDescription { get; set; }
        public IViewParent Parent { get; internal set; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; }
        public StatusBarVisibility SystemUiVisibility { get; set; }
        public Resources Resources => Context?.Resources;
        /// <summary>
        /// This always gives the host's single token, even for a view that is not attached. Android
        /// returns null for a view that is not attached to a window.
        /// </summary>
        public IBinder WindowToken => AndroidHost.WindowTokenInstance;
        public int Width { get; internal set; }
        public int Height { get; internal set; }
        public bool IsFocused => AndroidHost.FocusedView == this;
        public bool HasFocus => AndroidHost.FocusedView != null && (AndroidHost.FocusedView == this || IsAncestorOf(AndroidHost.FocusedView));
        internal Color? BackgroundColor { get; private set; }
        internal bool HasClickHandler => click != null || clickListener != null;

        public event EventHandler Click
        {
            add { click += value; Clickable = true; }
            remove { click -= value; }
        }
        public event EventHandler<FocusChangeEventArgs> FocusChange;

        public void SetOnClickListener(IOnClickListener listener) { clickListener = listener; Clickable |= listener != null; }

        /// <summary>Calls the click handlers (Android's performClick; the host checks visibility and Enabled first).</summary>
        public virtual bool PerformClick()
        {
            if (!HasClickHandler) return false;
            click?.Invoke(this, EventArgs.Empty);
            clickListener?.OnClick(this);
            return true;
        }

        public virtual bool RequestFocus()
        {
            // Unlike Android, this does not check whether the view is focusable, so any visible,
            // enabled view takes focus.
            if (Visibility != ViewStates.Visible || !Enabled) return false;
            AndroidHost.SetFocus(this);
            return true;
        }

        internal void RaiseFocusChange(bool hasFocus) => FocusChange?.Invoke(this, new FocusChangeEventArgs(hasFocus));

        public View FindViewById(int id) => id == -1 ? null : FindViewTraversal(id);
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        internal virtual View FindViewTraversal(int id) => Id == id ? this : null;

        internal bool IsAncestorOf(View view)
        {
            for (var p = view?.Parent as View; p != null; p = p.Parent as View)
                if (p == this) return true;
            return false;
        }

        /// <summary>True when this view and all its parents are Visible.</summary>
        internal bool IsShown
        {
            get
            {
                for (View v = this; v != null; v = v.Parent as View)
                    if (v.Visibility != ViewStates.Visible) return false;
                return true;
            }
        }

        internal void AttachContext(Context context) { Context ??= context; }

        public void SetBackgroundColor(Color color) => BackgroundColor = color;
        /// <summary>
        /// Padding is not stored, and Invalidate and RequestLayout do nothing. Android keeps the
        /// padding and schedules a redraw or a new layout pass.
        /// </summary>
        public void SetPadding(int left, int top, int right, int bottom) { }
        public void Invalidate() { }
        public void RequestLayout() { }
        protected virtual void OnDraw(Canvas canvas) { }
        protected virtual void OnSizeChanged(int w, int h, int oldw, int oldh) { }

        public interface IOnClickListener
        {
            void OnClick(View v);
        }

        public class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool hasFocus) { HasFocus = hasFocus; }
            public bool HasFocus { get; }
        }
    }

    public abstract class ViewGroup : View, IViewParent
    {
        readonly List<View> children = new List<View>();

        protected ViewGroup(Context context) : base(context) { }
        protected ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int ChildCount => children.Count;
        public View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;
        internal IReadOnlyList<View> Children => children;

        public virtual void AddView(View child) => AddView(child, -1);
        public virtual void AddView(View child, LayoutParams @params) { child.LayoutParameters = @params; AddView(child, -1); }
        public virtual void AddView(View child, int index)
        {
            // Android throws IllegalStateException with this message, while this stub throws
            // InvalidOperationException.
            if (child.Parent != null)
                throw new InvalidOperationException("The specified child already has a parent. You must call RemoveView() on the child's parent first.");
            child.Parent = this;
            child.AttachContext(Context);
            // An index past the end appends the child here. Android throws
            // IndexOutOfBoundsException for an index greater than the child count.
            if (index < 0 || index > children.Count) children.Add(child); else children.Insert(index, child);
        }

        public virtual void RemoveView(View view)
        {
            if (children.Remove(view)) view.Parent = null;
        }

        public virtual void RemoveAllViews()
        {
            foreach (var c in children) c.Parent = null;
            children.Clear();
        }

        internal override View FindViewTraversal(int id)
        {
            if (Id == id) return this;
            foreach (var child in children)
            {
                var found = child.FindViewTraversal(id);
                if (found != null) return found;
            }
            return null;
        }

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height) { Width = width; Height = height; }

            public int Width { get; set; }
            public int Height { get; set; }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }

            public int LeftMargin { get; set; }
            public int TopMargin { get; set; }
            public int RightMargin { get; set; }
            public int BottomMargin { get; set; }

            public void SetMargins(int left, int top, int right, int bottom)
            {
                LeftMargin = left; TopMargin = top; RightMargin = right; BottomMargin = bottom;
            }
        }
    }

    /// <summary>Inflates the app's Resources/layout XML files (see AndroidHost for where they are found).</summary>
    public class LayoutInflater : Java.Lang.Object
    {
        protected LayoutInflater(Context context) { Context = context; }

        public Context Context { get; }

        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);
        public View Inflate(int resource, ViewGroup root, bool attachToRoot) =>
            AndroidHost.Inflater.Inflate(Context, resource, root, attachToRoot);
    }

    public interface IMenu
    {
        IMenuItem FindItem(int id);
    }

    public interface IMenuItem
    {
        int ItemId { get; }
        IMenuItem SetEnabled(bool enabled);
    }

    /// <summary>Inflates the app's Resources/menu XML files into an IMenu.</summary>
    public class MenuInflater : Java.Lang.Object
    {
        readonly Context context;

        public MenuInflater(Context context) { this.context = context; }

        public void Inflate(int menuRes, IMenu menu) => AndroidHost.Inflater.InflateMenu(menuRes, menu);
    }

    public class Window : Java.Lang.Object
    {
        internal Window(Context context)
        {
            // Here the decor view itself carries the content id and holds the content view
            // directly. On Android, the content frame with that id is a descendant of the decor
            // view.
            DecorView = new Android.Widget.FrameLayout(context) { Id = Android.Resource.Id.Content };
        }

        public View DecorView { get; }
        internal View ContentView { get; private set; }
        public SoftInput SoftInputMode { get; private set; }

        public void SetContentView(View view)
        {
            var decor = (ViewGroup)DecorView;
            decor.RemoveAllViews();
            // Detaching the view from its old parent is a difference from Android. There, adding a
            // view that still has a parent to the content frame throws IllegalStateException.
            if (view.Parent is ViewGroup old) old.RemoveView(view);
            decor.AddView(view);
            ContentView = view;
        }

        public void SetSoftInputMode(SoftInput mode) => SoftInputMode = mode;
        public View CurrentFocus => AndroidHost.FocusedView;
    }
}

namespace Android.Views.InputMethods
{
    [Flags]
    public enum HideSoftInputFlags { None = 0, ImplicitOnly = 1, NotAlways = 2 }

    [Flags]
    public enum ShowFlags { Implicit = 1, Forced = 2 }

    public enum ImeAction { ImeNull = 0, None = 1, Go = 2, Search = 3, Send = 4, Next = 5, Done = 6, Previous = 7 }

    /// <summary>The soft keyboard: the host only remembers whether it is shown.</summary>
    public class InputMethodManager : Java.Lang.Object
    {
        internal InputMethodManager() { }

        /// <summary>
        /// The token and flags are ignored. Android hides the keyboard only when the token belongs
        /// to the window that holds the input target.
        /// </summary>
        public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags)
        {
            bool wasShown = AndroidHost.KeyboardShown;
            AndroidHost.KeyboardShown = false;
            return wasShown;
        }

        public bool ShowSoftInput(View view, ShowFlags flags)
        {
            AndroidHost.KeyboardShown = true;
            return true;
        }
    }
}
