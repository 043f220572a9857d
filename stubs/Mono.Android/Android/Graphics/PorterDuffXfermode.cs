// Stand-in for Android.Graphics.PorterDuffXfermode (Android host, not available here): a transfer mode given by a Porter-Duff mode.
namespace Android.Graphics
{
    public class PorterDuffXfermode : Xfermode
    {
        public PorterDuffXfermode(PorterDuff.Mode mode)
        {
            Mode = mode;
        }

        public PorterDuff.Mode Mode { get; }
    }
}
