// Stand-in for Android.Views.IMenu (Android host, not available here): an activity's options menu.
using Android.Runtime;

namespace Android.Views
{
    public interface IMenu : IJavaObject
    {
        IMenuItem Add(int groupId, int itemId, int order, string title);

        IMenuItem FindItem(int id);

        IMenuItem GetItem(int index);

        void Clear();

        int Size();
    }
}
