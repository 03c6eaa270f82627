// Stand-in for the Android host (Mono.Android / AndroidX / Xamarin.Essentials) written for this project:
// layout, menu and preference inflation from the app's XML. An element name gives the class: a plain name is
// looked up in Android.Widget / Android.Views (Android.Preferences for preference screens); a dotted name
// (androidx.appcompat.widget.Toolbar, LogbookPro.DateEdit ...) is the class of that full name, any letter
// case, in the loaded assemblies, built with its (Context, IAttributeSet) constructor.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Preferences;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    internal sealed class XmlAttributeSet : IAttributeSet
    {
        readonly List<XAttribute> attributes;

        public XmlAttributeSet(XElement element) { attributes = element.Attributes().Where(a => !a.IsNamespaceDeclaration).ToList(); }

        /// <summary>An android: (or app:) attribute by its local name.</summary>
        public string this[string name] => attributes.FirstOrDefault(a => a.Name.LocalName == name)?.Value;
    }

    internal sealed class HostInflater
    {
        static readonly Dictionary<string, Type> typeCache = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);

        ResourceIndex Res => AndroidHost.Res;

        // ---------------------------------------------------------------- layouts

        public View Inflate(Context context, int layoutId, ViewGroup root, bool attachToRoot)
        {
            View view;
            if (layoutId == Android.Resource.Layout.ListContent)
                view = new ListView(context) { Id = Android.Resource.Id.List };
            else if (layoutId == Android.Resource.Layout.SimpleListItem1)
                view = new TextView(context) { Id = Android.Resource.Id.Text1 };
            else
            {
                string name = Res.NameOf("layout", layoutId);
                XElement element = Res.Load("layout", layoutId);
                try
                {
                    if (element.Name.LocalName == "merge")
                    {
                        if (root == null || !attachToRoot)
                            throw new InflateException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
                        InflateChildren(context, element, root);
                        return root;
                    }
                    view = CreateView(context, element);
                    InflateChildren(context, element, view);
                }
                catch (Exception e) when (e is not InflateException)
                {
                    throw new InflateException($"layout/{name}.xml: {e.Message}", e);
                }
            }
            // A root with attachToRoot false is not used at all, whereas Android takes layout
            // parameters for the returned view from that root.
            if (root != null && attachToRoot)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }

        void InflateChildren(Context context, XElement element, View parent)
        {
            foreach (var child in element.Elements())
            {
                string tag = child.Name.LocalName;
                // <requestFocus> is skipped, while Android gives focus to the enclosing view.
                if (tag == "requestFocus") continue;
                if (parent is not ViewGroup group)
                    throw new InflateException($"<{child.Name.LocalName}> inside <{element.Name.LocalName}>, which is not a ViewGroup");
                if (tag == "include")
                {
                    int layout = Res.IdFromReference((string)child.Attribute("layout"));
                    int before = group.ChildCount;
                    Inflate(context, layout, group, true);
                    var attrs = new XmlAttributeSet(child);
                    // Every attribute of the include tag is applied to the included view, and only
                    // when it added exactly one child; Android takes only the id, visibility and
                    // layout_ attributes from an include.
                    if (group.ChildCount == before + 1) ApplyAttributes(group.GetChildAt(before), attrs);
                    continue;
                }
                var view = CreateView(context, child);
                InflateChildren(context, child, view);
                group.AddView(view);
            }
        }

        View CreateView(Context context, XElement element)
        {
            string name = element.Name.LocalName;
            if (name == "view") name = (string)element.Attribute("class") ?? throw new InflateException("<view> without a class attribute");
            var type = FindType(name, typeof(View), "Android.Widget.", "Android.Views.")
                ?? throw new InflateException($"Error inflating class {name}: no such view class (plain names are Android.Widget / Android.Views classes; app controls are named with their full class name)");
            var attrs = new XmlAttributeSet(element);
            var view = (View)Construct(type, context, attrs);
            ApplyAttributes(view, attrs);
            return view;
        }

        static object Construct(Type type, Context context, IAttributeSet attrs)
        {
            const BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
            try
            {
                var withAttrs = type.GetConstructor(flags, null, new[] { typeof(Context), typeof(IAttributeSet) }, null);
                if (withAttrs != null) return withAttrs.Invoke(new object[] { context, attrs });
                // A class without the (Context, IAttributeSet) constructor is still built through
                // a (Context) constructor here; Android's inflaters need the two-argument one and
                // fail otherwise.
                var plain = type.GetConstructor(flags, null, new[] { typeof(Context) }, null);
                if (plain != null) return plain.Invoke(new object[] { context });
            }
            catch (TargetInvocationException e)
            {
                throw new InflateException($"Error inflating class {type.FullName}: {e.InnerException?.Message}", e.InnerException);
            }
            throw new InflateException($"Error inflating class {type.FullName}: it has no (Context, IAttributeSet) or (Context) constructor");
        }

        void ApplyAttributes(View view, XmlAttributeSet attrs)
        {
            if (attrs["id"] is string id) view.Id = Res.IdFromReference(id);
            switch (attrs["visibility"])
            {
                case "gone": view.Visibility = ViewStates.Gone; break;
                case "invisible": view.Visibility = ViewStates.Invisible; break;
                case "visible": view.Visibility = ViewStates.Visible; break;
            }
            if (attrs["enabled"] is string enabled) view.Enabled = enabled != "false";
            if (attrs["contentDescription"] is string description) view.ContentDescription = Res.Text(description);
            if (attrs["clickable"] == "true") view.Clickable = true;
            if (view is TextView text)
            {
                if (attrs["text"] is string t) text.Text = Res.Text(t);
                if (attrs["hint"] is string h) text.Hint = Res.Text(h);
                text.HostInputType = attrs["inputType"];
            }
            if (view is CompoundButton compound && attrs["checked"] == "true") compound.Checked = true;
            if (view is AndroidX.AppCompat.Widget.Toolbar toolbar && attrs["title"] is string title) toolbar.Title = Res.Text(title);
            if (view is ImageView image && attrs["src"] is string src && src.StartsWith("@"))
            {
                // A drawable that is not found is ignored here, whereas Android fails the
                // inflation.
                try { image.SetImageDrawable(Res.GetDrawable(Res.IdFromReference(src))); } catch (Android.Content.Res.Resources.NotFoundException) { }
            }
        }

        /// <summary>The class for an element name: a plain name in the given namespaces of this assembly, a dotted name
        /// by its full name (any letter case) in the loaded assemblies; null when there is none.</summary>
        internal static Type FindType(string name, Type baseType, params string[] namespaces)
        {
            lock (typeCache)
            {
                string key = baseType.Name + ":" + name;
                if (typeCache.TryGetValue(key, out var cached)) return cached;
                Type found = null;
                if (!name.Contains('.'))
                {
                    found = namespaces.Select(ns => typeof(View).Assembly.GetType(ns + name)).FirstOrDefault(t => t != null);
                }
                else
                {
                    string shortName = name.Substring(name.LastIndexOf('.') + 1);
                    if (name.StartsWith("android.preference.", StringComparison.OrdinalIgnoreCase) ||
                        name.StartsWith("androidx.preference.", StringComparison.OrdinalIgnoreCase))
                        found = typeof(View).Assembly.GetType("Android.Preferences." + shortName);
                    // Dotted names match full class names in any letter case and across every
                    // loaded assembly, where Android loads the class by its exact name.
                    found ??= AppDomain.CurrentDomain.GetAssemblies()
                        .SelectMany(LoadableTypes)
                        .FirstOrDefault(t => string.Equals(t.FullName, name, StringComparison.OrdinalIgnoreCase) && baseType.IsAssignableFrom(t));
                }
                if (found != null && !baseType.IsAssignableFrom(found)) found = null;
                if (found != null) typeCache[key] = found;
                return found;
            }
        }

        internal static IEnumerable<Type> LoadableTypes(Assembly assembly)
        {
            try { return assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); }
        }

        // ---------------------------------------------------------------- menus

        public void InflateMenu(int menuRes, IMenu menu)
        {
            var root = Res.Load("menu", menuRes);
            AddItems(root, (HostMenu)menu, 0);
        }

        void AddItems(XElement element, HostMenu menu, int groupId)
        {
            foreach (var child in element.Elements())
            {
                var attrs = new XmlAttributeSet(child);
                switch (child.Name.LocalName)
                {
                    case "group":
                        AddItems(child, menu, attrs["id"] is string g ? Res.IdFromReference(g) : 0);
                        break;
                    case "item":
                        int id = attrs["id"] is string i ? Res.IdFromReference(i) : 0;
                        // Every item gets order 0; Android takes the order from
                        // android:orderInCategory.
                        var item = menu.Add(groupId, id, 0, Res.Text(attrs["title"]) ?? "");
                        if (attrs["visible"] == "false") item.SetVisible(false);
                        if (attrs["enabled"] == "false") item.SetEnabled(false);
                        if (attrs["checked"] == "true") item.SetChecked(true);
                        // Items of a nested menu are added to this same menu as flat items in the
                        // outer group, unlike Android, which puts them in a SubMenu under the
                        // item.
                        foreach (var sub in child.Elements().Where(e => e.Name.LocalName == "menu")) AddItems(sub, menu, groupId);
                        break;
                }
            }
        }

        // ---------------------------------------------------------------- preference screens

        public PreferenceScreen InflatePreferences(Context context, int xmlRes)
        {
            var root = Res.Load("xml", xmlRes);
            var screen = CreatePreference(context, root) as PreferenceScreen
                ?? throw new InflateException($"xml/{Res.NameOf("xml", xmlRes)}.xml: the root element must be a PreferenceScreen");
            AddPreferences(context, root, screen);
            Attach(screen);
            return screen;
        }

        void AddPreferences(Context context, XElement element, PreferenceGroup group)
        {
            foreach (var child in element.Elements())
            {
                if (child.Name.LocalName == "intent")
                {
                    var attrs = new XmlAttributeSet(child);
                    var intent = new Intent(attrs["action"]);
                    if (attrs["targetClass"] is string target) intent.ComponentType = AndroidHost.FindActivityType(target);
                    if (attrs["data"] is string data) intent.Data = Android.Net.Uri.Parse(data);
                    group.Intent = intent;
                    continue;
                }
                var preference = CreatePreference(context, child);
                group.AddPreference(preference);
                foreach (var intentElement in child.Elements().Where(e => e.Name.LocalName == "intent"))
                {
                    var attrs = new XmlAttributeSet(intentElement);
                    var intent = new Intent(attrs["action"]);
                    if (attrs["targetClass"] is string target) intent.ComponentType = AndroidHost.FindActivityType(target);
                    if (attrs["data"] is string data) intent.Data = Android.Net.Uri.Parse(data);
                    preference.Intent = intent;
                }
                if (preference is PreferenceGroup sub) AddPreferences(context, child, sub);
            }
        }

        Preference CreatePreference(Context context, XElement element)
        {
            string name = element.Name.LocalName;
            var type = FindType(name, typeof(Preference), "Android.Preferences.")
                ?? throw new InflateException($"Error inflating class {name}: no such preference class");
            var attrs = new XmlAttributeSet(element);
            var preference = (Preference)Construct(type, context, attrs);
            preference.Key = attrs["key"];
            preference.Title = Res.Text(attrs["title"]);
            preference.Summary = Res.Text(attrs["summary"]);
            preference.Dependency = attrs["dependency"];
            if (attrs["enabled"] == "false") preference.Enabled = false;
            if (attrs["persistent"] == "false") preference.Persistent = false;
            if (attrs["defaultValue"] is string def) preference.HostDefaultValue = Res.Text(def);
            if (preference is DialogPreference dialog) dialog.DialogTitle = Res.Text(attrs["dialogTitle"]);
            if (preference is EditTextPreference edit) edit.HostInputType = attrs["inputType"];
            if (preference is ListPreference list)
            {
                if (attrs["entries"] is string entries) list.SetEntries(Res.Array(entries));
                if (attrs["entryValues"] is string values) list.SetEntryValues(Res.Array(values));
            }
            return preference;
        }

        static void Attach(Preference preference)
        {
            preference.HostAttach();
            if (preference is PreferenceGroup group)
                foreach (var child in group.Children) Attach(child);
        }
    }
}
