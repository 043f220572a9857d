// Stand-in for Android.Text.INoCopySpan (Android host, not available here): marks a span that is not copied with its text.
using Android.Runtime;

namespace Android.Text
{
    public interface INoCopySpan : IJavaObject
    {
    }
}
