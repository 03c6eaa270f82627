// Stand-in for the Android host (Mono.Android / AndroidX / Xamarin.Essentials) written for this project:
// Android.Widget. Text views raise the text events on every Text set, as Android's setText does; compound
// buttons toggle on click; a shown Toast is recorded by the host.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
    public class TextView : View
    {
        string text = "";

        public TextView(Context context) : base(context) { }
        public TextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public TextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual string Text
        {
            get => text;
            set
            {
                string old = text, now = value ?? "";
                BeforeTextChanged?.Invoke(this, new TextChangedEventArgs(old, 0, old.Length, now.Length));
                text = now;
                TextChanged?.Invoke(this, new TextChangedEventArgs(now, 0, old.Length, now.Length));
                AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(now));
            }
        }

        /// <summary>
        /// Spans are lost both ways: the getter wraps the plain text in a new SpannedString, and
        /// the setter keeps only ToString(). Android stores and returns the styled text.
        /// </summary>
        public Java.Lang.ICharSequence TextFormatted
        {
            get => new SpannedString(Text);
            set => Text = value?.ToString();
        }

        public string Hint { get; set; }
        /// <summary>The layout's android:inputType: "number" takes digits only (the host's type keeps to it).</summary>
        internal string HostInputType;
        public GravityFlags Gravity { get; set; }
        public float TextSize { get; set; } = 14f;
        public Color CurrentTextColor { get; private set; } = Color.Black;
        public Typeface Typeface { get; private set; }

        public event EventHandler<TextChangedEventArgs> BeforeTextChanged;
        public event EventHandler<TextChangedEventArgs> TextChanged;
        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;
        public event EventHandler<EditorActionEventArgs> EditorAction;

        public void SetText(string value) => Text = value;
        /// <summary>
        /// The unit is ignored and the size is stored as given. Android converts the size by its
        /// unit, and TextSize then reads back in pixels.
        /// </summary>
        public void SetTextSize(ComplexUnitType unit, float size) => TextSize = size;
        public void SetTextColor(Color color) => CurrentTextColor = color;
        /// <summary>
        /// The style is ignored. Android uses it to choose the typeface style, or fakes bold and
        /// italic when the face lacks them.
        /// </summary>
        public void SetTypeface(Typeface tf, TypefaceStyle style) => Typeface = tf;

        /// <summary>The keyboard's action key (Done, Go ...) pressed in this view; true when a handler took it.</summary>
        public bool OnEditorAction(ImeAction actionCode)
        {
            // Only the EditorAction handlers run. When no listener takes the action, Android moves
            // focus on Next and hides the keyboard on Done, which this stub does not do.
            var args = new EditorActionEventArgs(false, actionCode);
            EditorAction?.Invoke(this, args);
            return args.Handled;
        }

        public class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(bool handled, ImeAction actionId) { Handled = handled; ActionId = actionId; }
            public bool Handled { get; set; }
            public ImeAction ActionId { get; }
        }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { }
        public EditText(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public EditText(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected EditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int SelectionStart { get; private set; }
        public int SelectionEnd { get; private set; }

        public void SelectAll() => SetSelection(0, Text.Length);
        public void SetSelection(int index) => SetSelection(index, index);
        public void SetSelection(int start, int stop)
        {
            // Android throws IndexOutOfBoundsException for an out-of-range selection, while this
            // stub throws IndexOutOfRangeException.
            if (start < 0 || stop > Text.Length || start > stop)
                throw new IndexOutOfRangeException($"setSelection({start}, {stop}) is out of bounds for text of length {Text.Length}");
            SelectionStart = start;
            SelectionEnd = stop;
        }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { }
        public Button(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public Button(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected Button(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public abstract class CompoundButton : Button
    {
        bool isChecked;

        protected CompoundButton(Context context) : base(context) { }
        protected CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected CompoundButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected CompoundButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                // Siblings are unchecked, and raise their CheckedChange, before this button raises
                // its own. On Android the button's own listener runs first, and the group unchecks
                // the others afterwards.
                if (value && this is RadioButton && Parent is RadioGroup group)
                {
                    foreach (var sibling in group.Children)
                        if (sibling != this && sibling is RadioButton rb) rb.Checked = false;
                }
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
            }
        }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public virtual void Toggle() => Checked = !Checked;

        public override bool PerformClick()
        {
            Toggle();
            return base.PerformClick();
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }
            public bool IsChecked { get; }
        }
    }

    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context) { }
        public CheckBox(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context) { }
        public RadioButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public RadioButton(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }

        /// <summary>A radio button only checks itself when clicked.</summary>
        public override void Toggle()
        {
            if (!Checked) Checked = true;
        }
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }
        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected ImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Drawable Drawable { get; private set; }

        public void SetImageDrawable(Drawable drawable) => Drawable = drawable;
        public void SetImageResource(int resId) => Drawable = AndroidHost.Res.GetDrawable(resId);
        /// <summary>
        /// The scale type is not kept. Android stores it and uses it to size the image.
        /// </summary>
        public void SetScaleType(ScaleType scaleType) { }

        public sealed class ScaleType : Java.Lang.Object
        {
            public static ScaleType Center { get; } = new ScaleType();
            public static ScaleType CenterCrop { get; } = new ScaleType();
            public static ScaleType CenterInside { get; } = new ScaleType();
            public static ScaleType FitCenter { get; } = new ScaleType();
            public static ScaleType FitXy { get; } = new ScaleType();
        }
    }

    public class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context) { }
        public ImageButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context) { }
        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public bool Indeterminate { get; set; } = true;
        /// <summary>
        /// Progress is not clamped here, while Android keeps it within the bar's range.
        /// </summary>
        public int Progress { get; set; }
        public int Max { get; set; } = 100;
    }

    public class Space : View
    {
        public Space(Context context) : base(context) { }
        public Space(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected FrameLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context) { }
        public ScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class HorizontalScrollView : FrameLayout
    {
        public HorizontalScrollView(Context context) : base(context) { }
        public HorizontalScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }
        public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public LinearLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected LinearLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(int width, int height, float weight) : base(width, height) { Weight = weight; }

            public float Weight { get; set; }
            /// <summary>
            /// This defaults to NoGravity (0). Android's default for this field is -1, meaning no
            /// gravity is set.
            /// </summary>
            public GravityFlags Gravity { get; set; }
        }
    }

    public class TableLayout : LinearLayout
    {
        public TableLayout(Context context) : base(context) { }
        public TableLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected TableLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public new class LayoutParams : LinearLayout.LayoutParams
        {
            /// <summary>
            /// The width is kept as given. Android's TableLayout.LayoutParams always uses
            /// MatchParent for the width.
            /// </summary>
            public LayoutParams(int width, int height) : base(width, height) { }
        }
    }

    public class TableRow : LinearLayout
    {
        public TableRow(Context context) : base(context) { }
        public TableRow(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public new class LayoutParams : LinearLayout.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
        }
    }

    public class RadioGroup : LinearLayout
    {
        public RadioGroup(Context context) : base(context) { }
        public RadioGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public int CheckedRadioButtonId
        {
            get
            {
                foreach (var child in Children)
                    if (child is RadioButton rb && rb.Checked) return rb.Id;
                return -1;
            }
        }

        public void Check(int id)
        {
            // Check(-1) does nothing here, because FindViewById(-1) gives null. On Android it
            // clears the group's selection.
            if (FindViewById(id) is RadioButton rb) rb.Checked = true;
        }
    }

    public interface IAdapter
    {
        int Count { get; }
    }

    public interface IListAdapter : IAdapter { }

    internal interface IHostItems
    {
        string ItemText(int position);
    }
    public interface ISpinnerAdapter : IAdapter { }

    /// <summary>The rows of a list or spinner: each item's ToString() is its text.</summary>
    public class ArrayAdapter<T> : Java.Lang.Object, IListAdapter, ISpinnerAdapter, IHostItems
    {
        readonly List<T> items;

        public ArrayAdapter(Context context, int textViewResourceId) : this(context, textViewResourceId, new List<T>()) { }
        public ArrayAdapter(Context context, int textViewResourceId, IList<T> objects) { Context = context; items = new List<T>(objects); }
        public ArrayAdapter(Context context, int textViewResourceId, T[] objects) : this(context, textViewResourceId, (IList<T>)objects) { }

        public Context Context { get; }
        public int Count => items.Count;
        public T GetItem(int position) => items[position];
        public override string ToString() => string.Join(", ", items);
        string IHostItems.ItemText(int position) => items[position]?.ToString() ?? "";
    }

    /// <summary>A view showing an adapter's items. The host taps an item (ItemClick) or selects one (ItemSelected).</summary>
    public abstract class AdapterView : ViewGroup
    {
        int selected = -1;

        protected AdapterView(Context context) : base(context) { }
        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        internal abstract IAdapter HostAdapter { get; }

        public int SelectedItemPosition => HostAdapter == null || HostAdapter.Count == 0 ? -1 : Math.Max(selected, 0);

        public virtual void SetSelection(int position)
        {
            selected = position;
            SelectionChanged();
        }

        internal virtual void SelectionChanged() { }

        public event EventHandler<ItemClickEventArgs> ItemClick;
        public event EventHandler<ItemSelectedEventArgs> ItemSelected;

        public bool PerformItemClick(View view, int position, long id)
        {
            if (ItemClick == null) return false;
            ItemClick(this, new ItemClickEventArgs(this, view, position, id));
            return true;
        }

        /// <summary>
        /// The view is always null here, whereas Android passes the selected row's view. The id
        /// equals the position, as ArrayAdapter's item ids do on Android.
        /// </summary>
        internal void RaiseItemSelected(int position) => ItemSelected?.Invoke(this, new ItemSelectedEventArgs(this, null, position, position));

        /// <summary>The text of each item (for the host's screen).</summary>
        internal IEnumerable<string> HostItems()
        {
            var adapter = HostAdapter;
            if (adapter == null) yield break;
            for (int i = 0; i < adapter.Count; i++)
                yield return adapter is IHostItems items ? items.ItemText(i) : "item " + i;
        }

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }

        public class ItemSelectedEventArgs : EventArgs
        {
            public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }
    }

    public class ListView : AdapterView
    {
        public ListView(Context context) : base(context) { }
        public ListView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public IListAdapter Adapter { get; set; }
        internal override IAdapter HostAdapter => Adapter;
    }

    /// <summary>As on Android, ItemSelected fires (posted, at the next layout) whenever the selected position
    /// differs from the last one reported, including once for the first selection after the adapter is set.</summary>
    public class Spinner : AdapterView
    {
        ISpinnerAdapter adapter;
        int reported = -1;

        public Spinner(Context context) : base(context) { }
        public Spinner(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public ISpinnerAdapter Adapter
        {
            get => adapter;
            set { adapter = value; SelectionChanged(); }
        }

        internal override IAdapter HostAdapter => adapter;

        internal override void SelectionChanged() => AndroidHost.Post(() =>
        {
            int position = SelectedItemPosition;
            if (position >= 0 && position != reported)
            {
                reported = position;
                RaiseItemSelected(position);
            }
        });
    }

    public enum ToastLength { Short = 0, Long = 1 }

    /// <summary>Shown toasts are recorded by the host (AndroidHost.Toasts) and shown once in the rendered screen.</summary>
    public class Toast : Java.Lang.Object
    {
        Toast(string text, ToastLength duration) { Text = text; Duration = duration; }

        public string Text { get; private set; }
        public ToastLength Duration { get; }

        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text, duration);
        public static Toast MakeText(Context context, int resId, ToastLength duration) => new Toast(context.GetString(resId), duration);

        public void SetText(string text) => Text = text;
        public void Show() => AndroidHost.RecordToast(Text);
        /// <summary>
        /// This does nothing, so a recorded toast stays recorded. Android hides the toast or
        /// removes it from the queue.
        /// </summary>
        public void Cancel() { }
    }
}
