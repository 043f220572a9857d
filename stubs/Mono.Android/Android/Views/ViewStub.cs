// Stand-in for Android.Views.ViewStub (Android host, not available here): an invisible, empty placeholder view.
using Android.Content;

namespace Android.Views
{
    public sealed class ViewStub : View
    {
        public ViewStub(Context context) : base(context)
        {
            Visibility = ViewStates.Gone;
        }
    }
}
