// Stand-in for Android.Graphics.Xfermode (Android host, not available here): how drawn pixels combine with the ones below.
namespace Android.Graphics
{
    public class Xfermode : Java.Lang.Object
    {
    }
}
