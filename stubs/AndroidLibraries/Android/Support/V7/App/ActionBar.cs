// Stand-in for Android.Support.V7.App.ActionBar (Android host, not available here): the activity's app bar, shown by its toolbar; keeps its title.
namespace Android.Support.V7.App
{
    public class ActionBar : Java.Lang.Object
    {
        internal ActionBar(Android.Support.V7.Widget.Toolbar toolbar)
        {
            Toolbar = toolbar;
        }

        internal Android.Support.V7.Widget.Toolbar Toolbar { get; }

        public string Title
        {
            get => Toolbar.Title;
            set => Toolbar.Title = value;
        }
    }
}
