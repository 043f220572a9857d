// Stand-in for Android.Views.IMenuItem (Android host, not available here): one entry of an options menu.
using Android.Runtime;

namespace Android.Views
{
    public interface IMenuItem : IJavaObject
    {
        int ItemId { get; }

        View ActionView { get; }

        IMenuItem SetTitle(string title);

        IMenuItem SetEnabled(bool enabled);

        IMenuItem SetVisible(bool visible);

        IMenuItem SetIcon(Graphics.Drawables.Drawable icon);

        IMenuItem SetIcon(int iconRes);

        void SetShowAsActionFlags(ShowAsAction actionEnum);
    }
}
