// Stand-in for Android.Widget.ISectionIndexer (Android host, not available here): an adapter that groups its items into sections for fast scrolling.
using Android.Runtime;

namespace Android.Widget
{
    public interface ISectionIndexer : IJavaObject
    {
        int GetSectionForPosition(int position);

        Java.Lang.Object[] GetSections();
    }
}
