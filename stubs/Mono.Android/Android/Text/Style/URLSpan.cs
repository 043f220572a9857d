// Stand-in for Android.Text.Style.URLSpan (Android host, not available here): a link span over text; drawing it underlines the text.
namespace Android.Text.Style
{
    public class URLSpan : Java.Lang.Object
    {
        public URLSpan(string url)
        {
            URL = url;
        }

        public string URL { get; }

        public virtual void UpdateDrawState(TextPaint ds)
        {
            ds.UnderlineText = true;
        }
    }
}
