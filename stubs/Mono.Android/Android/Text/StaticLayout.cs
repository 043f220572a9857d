// Stand-in for Android.Text.StaticLayout (Android host, not available here): text laid out once, not edited afterwards.
namespace Android.Text
{
    public class StaticLayout : Layout
    {
        public StaticLayout(string source, TextPaint paint, int width, Alignment align, float spacingmult, float spacingadd, bool includepad)
            : base(source, paint, width, align, spacingmult, spacingadd)
        {
        }
    }
}
