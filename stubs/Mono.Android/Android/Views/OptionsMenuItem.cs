// Stand-in for one item of an options menu (Android host, not available here): keeps its title, enabled and visible state, icon and action view.
namespace Android.Views
{
    internal sealed class OptionsMenuItem : Java.Lang.Object, IMenuItem
    {
        internal OptionsMenuItem(int itemId, string title, View actionView = null)
        {
            ItemId = itemId;
            Title = title;
            ActionView = actionView;
        }

        public int ItemId { get; }

        public View ActionView { get; }

        internal string Title { get; private set; }

        internal bool IsEnabled { get; private set; } = true;

        internal bool IsVisible { get; private set; } = true;

        internal Graphics.Drawables.Drawable Icon { get; private set; }

        internal int IconRes { get; private set; }

        internal ShowAsAction ShowAsAction { get; private set; }

        public IMenuItem SetTitle(string title)
        {
            Title = title;
            return this;
        }

        public IMenuItem SetEnabled(bool enabled)
        {
            IsEnabled = enabled;
            return this;
        }

        public IMenuItem SetVisible(bool visible)
        {
            IsVisible = visible;
            return this;
        }

        public IMenuItem SetIcon(Graphics.Drawables.Drawable icon)
        {
            Icon = icon;
            return this;
        }

        public IMenuItem SetIcon(int iconRes)
        {
            IconRes = iconRes;
            return this;
        }

        public void SetShowAsActionFlags(ShowAsAction actionEnum)
        {
            ShowAsAction = actionEnum;
        }
    }
}
