// Stand-in for Android.Views.MenuInflater (Android host, not available here): fills a menu from the app's menu XML in Resources/menu, or in Resources/layout where the app declares it as a layout.
using System;
using System.IO;
using System.Xml.Linq;
using Android.Content;

namespace Android.Views
{
    public class MenuInflater : Java.Lang.Object
    {
        const string AndroidNs = "http://schemas.android.com/apk/res/android";
        const string AppNs = "http://schemas.android.com/apk/res-auto";

        readonly Context context;

        public MenuInflater(Context context)
        {
            this.context = context;
        }

        /// <summary>
        /// Each item keeps its id, title, enabled and visible state, and gets a new view of its
        /// actionViewClass.
        /// </summary>
        public void Inflate(int menuRes, IMenu menu)
        {
            string name = context.Resources.GetResourceEntryName(menuRes) + ".xml";
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "menu", name);
            if (!File.Exists(file))
            {
                file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "layout", name);
            }
            foreach (XElement element in XDocument.Load(file).Root.Elements("item"))
            {
                string id = (string)element.Attribute(XName.Get("id", AndroidNs));
                string viewClass = (string)element.Attribute(XName.Get("actionViewClass", AppNs));
                View actionView = viewClass == null ? null : (View)Activator.CreateInstance(typeof(View).Assembly.GetType(viewClass, true, true), context);
                var item = new OptionsMenuItem(id == null ? 0 : context.Resources.GetIdentifier(id.Split('/')[1], "id", null), (string)element.Attribute(XName.Get("title", AndroidNs)), actionView);
                item.SetEnabled((bool?)element.Attribute(XName.Get("enabled", AndroidNs)) ?? true);
                item.SetVisible((bool?)element.Attribute(XName.Get("visible", AndroidNs)) ?? true);
                ((OptionsMenu)menu).Add(item);
            }
        }
    }
}
