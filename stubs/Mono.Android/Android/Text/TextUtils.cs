// Stand-in for Android.Text.TextUtils (Android host, not available here): text helpers; holds where long text is cut.
namespace Android.Text
{
    public static class TextUtils
    {
        public enum TruncateAt
        {
            End
        }
    }
}
