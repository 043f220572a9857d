// Stand-in for Android.Views.LayoutInflater (Android host, not available here): builds views from the app's layout files in Resources/layout.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
    public class LayoutInflater : Java.Lang.Object
    {
        const string AndroidNs = "http://schemas.android.com/apk/res/android";

        LayoutInflater(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        public static LayoutInflater From(Context context)
        {
            return new LayoutInflater(context);
        }

        public View Inflate(int resource, ViewGroup root)
        {
            return Inflate(resource, root, root != null);
        }

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            XElement layout = Load(Context.Resources.GetResourceEntryName(resource));
            if (layout.Name.LocalName == "merge")
            {
                AddChildren(layout, root);
                return root;
            }
            View view = Create(layout, root);
            if (root != null && attachToRoot)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }

        static XElement Load(string name)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "layout", name + ".xml");
            if (!File.Exists(file))
            {
                throw new InvalidOperationException("Binary XML file: layout/" + name + ".xml not found");
            }
            return XDocument.Load(file).Root;
        }

        View Create(XElement element, ViewGroup parent)
        {
            string name = element.Name.LocalName;
            View view;
            if (name == "include")
            {
                string layout = ((string)element.Attribute("layout")).Substring("@layout/".Length);
                XElement included = Load(layout);
                view = Create(included, parent);
            }
            else
            {
                Type type = FindViewType(name == "view" ? (string)element.Attribute("class") : name);
                var attrs = new XmlAttributes(element);
                ConstructorInfo withAttrs = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
                view = (View)(withAttrs != null ? withAttrs.Invoke(new object[] { Context, attrs }) : Activator.CreateInstance(type, Context));
                view.LayoutParameters = Params(parent, Size(element, "layout_width"), Size(element, "layout_height"));
                if (view is ViewGroup group)
                {
                    AddChildren(element, group);
                }
            }
            string id = (string)element.Attribute(XName.Get("id", AndroidNs));
            if (id != null)
            {
                string[] parts = id.Split('/');
                bool system = parts[0].Contains("android:");
                view.Id = Context.Resources.GetIdentifier(parts[1], "id", system ? "android" : null);
            }
            string text = (string)element.Attribute(XName.Get("text", AndroidNs));
            if (text != null && view is TextView textView)
            {
                textView.Text = text;
            }
            string hint = (string)element.Attribute(XName.Get("hint", AndroidNs));
            if (hint != null && view is TextView hinted)
            {
                hinted.Hint = hint;
            }
            string visibility = (string)element.Attribute(XName.Get("visibility", AndroidNs));
            if (visibility != null)
            {
                view.Visibility = (ViewStates)Enum.Parse(typeof(ViewStates), visibility, true);
            }
            return view;
        }

        /// <summary>
        /// The layout params of the parent's type, as the parent generates them on Android.
        /// </summary>
        static ViewGroup.LayoutParams Params(ViewGroup parent, int width, int height)
        {
            switch (parent)
            {
                case RelativeLayout _: return new RelativeLayout.LayoutParams(width, height);
                case LinearLayout _: return new LinearLayout.LayoutParams(width, height);
                case FrameLayout _: return new FrameLayout.LayoutParams(width, height);
                default: return new ViewGroup.MarginLayoutParams(width, height);
            }
        }

        /// <summary>
        /// A layout size: match_parent or, for anything else, wrap_content.
        /// </summary>
        static int Size(XElement element, string name)
        {
            return (string)element.Attribute(XName.Get(name, AndroidNs)) == "match_parent" ? ViewGroup.LayoutParams.MatchParent : ViewGroup.LayoutParams.WrapContent;
        }

        void AddChildren(XElement element, ViewGroup parent)
        {
            foreach (XElement child in element.Elements())
            {
                parent.AddView(Create(child, parent));
            }
        }

        /// <summary>
        /// A name without a dot is a system view; a full name is looked up among the loaded
        /// assemblies, also in lower case as Android writes namespaces.
        /// </summary>
        static Type FindViewType(string name)
        {
            Assembly system = typeof(View).Assembly;
            Type type = name.Contains(".")
                ? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name, false, true)).FirstOrDefault(t => t != null)
                : new[] { "Android.Widget.", "Android.Views.", "Android.Webkit." }.Select(ns => system.GetType(ns + name)).FirstOrDefault(t => t != null);
            return type ?? throw new InvalidOperationException("Binary XML file: Error inflating class " + name);
        }
    }
}
