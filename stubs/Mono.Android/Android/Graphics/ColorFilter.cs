// Stand-in for Android.Graphics.ColorFilter (Android host, not available here): changes the colour of what is drawn.
namespace Android.Graphics
{
    public class ColorFilter : Java.Lang.Object
    {
    }
}
