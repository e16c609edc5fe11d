// Stands in for Android's Android.Views.LayoutInflater (Mono.Android API): builds a view tree from
// the app's Resources/layout/<name>.xml, the name taken from the app's Resource.Layout class.
// Element names map to the stand-in views (TextView -> Android.Widget.TextView, View ->
// Android.Views.View, full names such as androidx.recyclerview.widget.RecyclerView or app views by
// their .NET type name); android:id gives the view id through the app's Resource.Id class.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Views.InputMethods;
using Android.Widget;

namespace Android.Views
{
    public class LayoutInflater : Java.Lang.Object
    {
        static readonly Dictionary<string, Type> viewTypes = new Dictionary<string, Type>();

        readonly Context context;

        LayoutInflater(Context context) { this.context = context; }

        public static LayoutInflater From(Context context) { return new LayoutInflater(context); }

        public View Inflate(int resource, ViewGroup root) { return Inflate(resource, root, root != null); }

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var view = InflateResource(resource, root);
            if (root != null && attachToRoot)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }

        View InflateResource(int resource, ViewGroup root)
        {
            switch (resource)
            {
                case Resource.Layout.SimpleListItem1:
                case Resource.Layout.SimpleSpinnerItem:
                case Resource.Layout.SimpleSpinnerDropDownItem:
                case Resource.Layout.SimpleGridItem1:
                    // Android's one-TextView item layouts.
                    return new TextView(context) { Id = Resource.Id.Text1, LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent) };
            }
            var doc = ResourceFiles.LoadXml("layout", resource);
            return Build(doc.Root, root);
        }

        View Build(XElement e, ViewGroup parent)
        {
            var name = e.Name.LocalName;
            if (name == "include")
            {
                // Only the include tag's id is carried over; Android also lets the tag's
                // layout_width, layout_height and visibility override those of the included root.
                var layout = ResourceFiles.Attr(e, "layout");
                var included = Build(ResourceFiles.LoadXml("layout", layout.Substring(layout.IndexOf('/') + 1)).Root, parent);
                var includeId = ResourceFiles.Attr(e, "id");
                if (includeId != null) included.Id = ResourceFiles.IdOf(includeId);
                return included;
            }
            if (name == "merge")
            {
                // Here only a null parent is refused; Android throws InflateException also when
                // attachToRoot is false, while here the merge children are still added to root.
                if (parent == null)
                    throw new InvalidOperationException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
                AddChildren(e, parent);
                return parent;
            }
            var view = Create(name);
            Apply(view, e);
            if (view is ViewGroup group) AddChildren(e, group);
            return view;
        }

        void AddChildren(XElement e, ViewGroup group)
        {
            foreach (var child in e.Elements())
            {
                if (child.Name.LocalName == "requestFocus")
                {
                    group.RequestFocus();
                    continue;
                }
                var view = Build(child, group);
                if (view != group) group.AddView(view);
            }
        }

        View Create(string name)
        {
            Type type;
            lock (viewTypes)
            {
                if (!viewTypes.TryGetValue(name, out type))
                {
                    type = FindViewType(name);
                    viewTypes[name] = type;
                }
            }
            // The view gets the Context and null for any further parameters, never an
            // AttributeSet, so its constructor sees none of the XML attributes, unlike Android.
            foreach (var ctor in type.GetConstructors().OrderBy(c => c.GetParameters().Length))
            {
                var ps = ctor.GetParameters();
                if (ps.Length == 0 || !ps[0].ParameterType.IsAssignableFrom(context.GetType())) continue;
                if (ps.Skip(1).Any(p => p.ParameterType.IsValueType)) continue;
                var args = new object[ps.Length];
                args[0] = context;
                try { return (View)ctor.Invoke(args); }
                catch (TargetInvocationException ex) { throw ex.InnerException; }
            }
            throw new InvalidOperationException("Binary XML: view class " + type.FullName + " has no constructor taking a Context");
        }

        static Type FindViewType(string name)
        {
            var android = typeof(View).Assembly;
            if (name.IndexOf('.') < 0)
            {
                var t = android.GetType("Android.Widget." + name) ?? android.GetType("Android.Views." + name);
                if (t != null && typeof(View).IsAssignableFrom(t)) return t;
            }
            else
            {
                foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (asm.IsDynamic) continue;
                    Type[] types;
                    try { types = asm.GetTypes(); }
                    catch (ReflectionTypeLoadException ex) { types = ex.Types.Where(x => x != null).ToArray(); }
                    var t = types.FirstOrDefault(x => string.Equals(x.FullName, name, StringComparison.OrdinalIgnoreCase) && typeof(View).IsAssignableFrom(x));
                    if (t != null) return t;
                }
            }
            throw new InvalidOperationException("Binary XML: Error inflating class " + name);
        }

        /// <summary>
        /// Only the attributes read below are applied; others such as padding, gravity, textSize or
        /// layout_weight are dropped, where Android applies every attribute the view supports.
        /// </summary>
        void Apply(View view, XElement e)
        {
            var id = ResourceFiles.Attr(e, "id");
            if (id != null) view.Id = ResourceFiles.IdOf(id);
            view.LayoutParameters = MakeLayoutParams(e);
            var tag = ResourceFiles.Attr(e, "tag");
            if (tag != null) view.Tag = ResourceFiles.ResolveText(tag);
            switch (ResourceFiles.Attr(e, "visibility"))
            {
                case "gone": view.Visibility = ViewStates.Gone; break;
                case "invisible": view.Visibility = ViewStates.Invisible; break;
            }
            if (ResourceFiles.Attr(e, "enabled") == "false") view.Enabled = false;
            var focusable = ResourceFiles.Attr(e, "focusable");
            if (focusable != null) view.Focusable = focusable == "true";
            var focusableInTouchMode = ResourceFiles.Attr(e, "focusableInTouchMode");
            if (focusableInTouchMode != null) view.FocusableInTouchMode = focusableInTouchMode == "true";

            if (view is TextView text)
            {
                var t = ResourceFiles.Attr(e, "text");
                if (t != null) text.Text = ResourceFiles.ResolveText(t);
                var hint = ResourceFiles.Attr(e, "hint");
                if (hint != null) text.Hint = ResourceFiles.ResolveText(hint);
                var ime = ResourceFiles.Attr(e, "imeOptions");
                if (ime != null) text.ImeOptions = ImeOf(ime);
            }
            if (view is CompoundButton button && ResourceFiles.Attr(e, "checked") == "true")
                button.Checked = true;
            if (view is LinearLayout linear && ResourceFiles.Attr(e, "orientation") == "vertical")
                linear.Orientation = Widget.Orientation.Vertical;
            var entries = ResourceFiles.Attr(e, "entries");
            if (entries != null)
            {
                var items = ResourceFiles.GetStringArray(entries.Substring(entries.IndexOf('/') + 1));
                if (view is AbsSpinner spinner)
                    spinner.Adapter = new ArrayAdapter<string>(context, Resource.Layout.SimpleSpinnerItem, items);
                else if (view is AbsListView list)
                    list.Adapter = new ArrayAdapter<string>(context, Resource.Layout.SimpleListItem1, items);
            }
        }

        static ImeAction ImeOf(string value)
        {
            switch (value.Split('|')[0])
            {
                case "actionSearch": return ImeAction.Search;
                case "actionDone": return ImeAction.Done;
                case "actionNext": return ImeAction.Next;
                default: return ImeAction.Unspecified;
            }
        }

        static ViewGroup.LayoutParams MakeLayoutParams(XElement e)
        {
            // Always MarginLayoutParams, whatever the parent, and margins are not read; Android
            // has the parent build its own LayoutParams type from the attributes.
            return new ViewGroup.MarginLayoutParams(Dimension(ResourceFiles.Attr(e, "layout_width")), Dimension(ResourceFiles.Attr(e, "layout_height")));
        }

        static int Dimension(string value)
        {
            if (value == null || value == "wrap_content") return ViewGroup.LayoutParams.WrapContent;
            if (value == "match_parent" || value == "fill_parent") return ViewGroup.LayoutParams.MatchParent;
            // The number before the unit is taken as pixels, so "16dp" gives 16 at any density;
            // Android scales dp and sp by the display metrics.
            var digits = new string(value.TakeWhile(c => char.IsDigit(c) || c == '.' || c == '-').ToArray());
            return double.TryParse(digits, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? (int)d : ViewGroup.LayoutParams.WrapContent;
        }
    }
}
