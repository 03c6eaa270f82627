// Stand-in for the Android host (Mono.Android / AndroidX / Xamarin.Essentials) written for this project:
// Android.Preferences. A preference screen is read from the app's Resources/xml; each keyed preference keeps
// its own copy of its value, read from the default SharedPreferences when attached (the XML default is stored
// when the key is missing) and written back, with change listeners told, when it is set.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;

namespace Android.Preferences
{
    public class Preference : Java.Lang.Object
    {
        public Preference(Context context) { Context = context; }
        public Preference(Context context, IAttributeSet attrs) : this(context) { }

        public Context Context { get; }
        public string Key { get; set; }
        public string Title { get; set; }
        public string Summary { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Persistent { get; set; } = true;
        public Intent Intent { get; set; }
        public string Dependency { get; set; }
        public PreferenceGroup Parent { get; internal set; }
        public ISharedPreferences SharedPreferences => AndroidHost.DefaultPreferences;

        internal object HostDefaultValue;

        public event EventHandler<PreferenceClickEventArgs> PreferenceClick;
        public event EventHandler<PreferenceChangeEventArgs> PreferenceChange;

        /// <summary>Asks the change handler whether a new value may be stored (true when there is none).</summary>
        internal bool CallChangeListener(object newValue)
        {
            if (PreferenceChange == null) return true;
            var args = new PreferenceChangeEventArgs(true, this, new HostValue(newValue));
            PreferenceChange(this, args);
            return args.Handled;
        }

        internal bool CallClickListener()
        {
            if (PreferenceClick == null) return false;
            var args = new PreferenceClickEventArgs(true, this);
            PreferenceClick(this, args);
            return args.Handled;
        }

        internal virtual void HostAttach() { }
        internal virtual string HostValueText => null;

        internal bool ShouldPersist => Persistent && !string.IsNullOrEmpty(Key);

        public class PreferenceClickEventArgs : EventArgs
        {
            public PreferenceClickEventArgs(bool handled, Preference preference) { Handled = handled; Preference = preference; }
            public bool Handled { get; set; }
            public Preference Preference { get; }
        }

        public class PreferenceChangeEventArgs : EventArgs
        {
            public PreferenceChangeEventArgs(bool handled, Preference preference, Java.Lang.Object newValue)
            {
                Handled = handled; Preference = preference; NewValue = newValue;
            }
            public bool Handled { get; set; }
            public Preference Preference { get; }
            public Java.Lang.Object NewValue { get; }
        }

        sealed class HostValue : Java.Lang.Object
        {
            readonly object value;
            public HostValue(object value) { this.value = value; }
            public override string ToString() => value is bool b ? (b ? "true" : "false") : value?.ToString();
        }
    }

    public class PreferenceGroup : Preference
    {
        readonly List<Preference> children = new List<Preference>();

        public PreferenceGroup(Context context) : base(context) { }
        public PreferenceGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public int PreferenceCount => children.Count;
        public Preference GetPreference(int index) => children[index];
        internal IReadOnlyList<Preference> Children => children;

        /// <summary>
        /// A preference that is already a child is added a second time in this stub; Android's
        /// addPreference returns true without adding it again.
        /// </summary>
        public bool AddPreference(Preference preference)
        {
            preference.Parent = this;
            children.Add(preference);
            return true;
        }

        /// <summary>
        /// The group's own key is never matched here, only its descendants' keys; Android's
        /// findPreference returns the group itself when the key is its own.
        /// </summary>
        public Preference FindPreference(string key)
        {
            foreach (var child in children)
            {
                if (child.Key == key) return child;
                if (child is PreferenceGroup group && group.FindPreference(key) is Preference found) return found;
            }
            return null;
        }
    }

    public class PreferenceScreen : PreferenceGroup
    {
        public PreferenceScreen(Context context) : base(context) { }
        public PreferenceScreen(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class PreferenceCategory : PreferenceGroup
    {
        public PreferenceCategory(Context context) : base(context) { }
        public PreferenceCategory(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public abstract class TwoStatePreference : Preference
    {
        bool isChecked, isSet;

        protected TwoStatePreference(Context context) : base(context) { }
        protected TwoStatePreference(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public bool Checked
        {
            get => isChecked;
            set
            {
                bool changed = isChecked != value;
                if (!changed && isSet) return;
                isChecked = value;
                isSet = true;
                if (ShouldPersist) SharedPreferences.Edit().PutBoolean(Key, value).Commit();
            }
        }

        internal override void HostAttach()
        {
            if (!ShouldPersist) return;
            if (SharedPreferences.Contains(Key)) { isChecked = SharedPreferences.GetBoolean(Key, false); isSet = true; }
            else if (HostDefaultValue != null) Checked = string.Equals(HostDefaultValue.ToString(), "true", StringComparison.OrdinalIgnoreCase);
        }

        internal override string HostValueText => Checked ? "[x]" : "[ ]";
    }

    public class CheckBoxPreference : TwoStatePreference
    {
        public CheckBoxPreference(Context context) : base(context) { }
        public CheckBoxPreference(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class SwitchPreference : TwoStatePreference
    {
        public SwitchPreference(Context context) : base(context) { }
        public SwitchPreference(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public abstract class DialogPreference : Preference
    {
        protected DialogPreference(Context context) : base(context) { }
        protected DialogPreference(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public string DialogTitle { get; set; }
    }

    public class EditTextPreference : DialogPreference
    {
        string text;
        internal string HostInputType;

        public EditTextPreference(Context context) : base(context) { }
        public EditTextPreference(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public string Text
        {
            get => text;
            set
            {
                text = value;
                if (ShouldPersist) SharedPreferences.Edit().PutString(Key, value).Commit();
            }
        }

        internal override void HostAttach()
        {
            if (!ShouldPersist) return;
            if (SharedPreferences.Contains(Key)) text = SharedPreferences.GetString(Key, null);
            else if (HostDefaultValue != null) Text = HostDefaultValue.ToString();
        }

        internal override string HostValueText => "= \"" + (text ?? "") + "\"";
    }

    public class ListPreference : DialogPreference
    {
        string value;
        string[] entries = new string[0], entryValues = new string[0];

        public ListPreference(Context context) : base(context) { }
        public ListPreference(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public string Value
        {
            get => value;
            set
            {
                if (this.value == value && value != null) return;
                this.value = value;
                if (ShouldPersist) SharedPreferences.Edit().PutString(Key, value).Commit();
            }
        }

        public string Entry
        {
            get
            {
                int i = FindIndexOfValue(value);
                return i >= 0 && i < entries.Length ? entries[i] : null;
            }
        }

        public void SetEntries(string[] entries) => this.entries = entries ?? new string[0];
        public void SetEntryValues(string[] entryValues) => this.entryValues = entryValues ?? new string[0];
        public string[] GetEntries() => entries;
        public string[] GetEntryValues() => entryValues;
        public int FindIndexOfValue(string value) => value == null ? -1 : Array.IndexOf(entryValues, value);

        internal override void HostAttach()
        {
            if (!ShouldPersist) return;
            if (SharedPreferences.Contains(Key)) value = SharedPreferences.GetString(Key, null);
            else if (HostDefaultValue != null) Value = HostDefaultValue.ToString();
        }

        internal override string HostValueText
        {
            get
            {
                string choices = string.Join(" | ", entryValues.Select((v, i) => v + "=" + (i < entries.Length ? entries[i] : v)));
                return "= \"" + (value ?? "") + "\"" + (Entry != null ? " (" + Entry + ")" : "") + (choices.Length > 0 ? "  choices: " + choices : "");
            }
        }
    }

    public class PreferenceManager : Java.Lang.Object
    {
        internal PreferenceManager() { }

        public ISharedPreferences SharedPreferences => AndroidHost.DefaultPreferences;

        public static ISharedPreferences GetDefaultSharedPreferences(Context context) => AndroidHost.DefaultPreferences;
    }

    /// <summary>An activity showing a preference screen. OnCreate sets the list layout through the virtual
    /// SetContentView (as Android does), so an override can wrap it with its own toolbar.</summary>
    public class PreferenceActivity : Activity
    {
        public PreferenceActivity() { }

        public PreferenceScreen PreferenceScreen { get; set; }
        public PreferenceManager PreferenceManager { get; } = new PreferenceManager();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Android.Resource.Layout.ListContent);
        }

        public void AddPreferencesFromResource(int preferencesResId)
        {
            var screen = AndroidHost.Inflater.InflatePreferences(this, preferencesResId);
            if (PreferenceScreen == null)
            {
                PreferenceScreen = screen;
            }
            else
            {
                foreach (var child in screen.Children.ToList()) PreferenceScreen.AddPreference(child);
            }
        }

        public Preference FindPreference(string key) => PreferenceScreen?.FindPreference(key);
    }
}
