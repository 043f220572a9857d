// Stand-in for Android.Widget.VideoView (Android host, not available here): shows a video; nothing is played here.
using Android.Content;
using Android.Util;

namespace Android.Widget
{
    public class VideoView : Android.Views.View
    {
        public VideoView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
