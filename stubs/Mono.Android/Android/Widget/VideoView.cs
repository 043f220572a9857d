// Stand-in for Android.Widget.VideoView (Android host, not available here): shows a video; it keeps the path set on it, and nothing is played here.
using Android.Content;
using Android.Util;

namespace Android.Widget
{
    public class VideoView : Android.Views.View
    {
        public VideoView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        internal string VideoPath { get; private set; }

        public virtual void SetVideoPath(string path)
        {
            VideoPath = path;
        }

        public virtual void Start()
        {
        }
    }
}
