// Stand-in for Android.Views.Display (Android host, not available here): the screen, of the host's fixed size.
namespace Android.Views
{
    public class Display : Java.Lang.Object
    {
        public void GetSize(Graphics.Point outSize)
        {
            outSize.X = Window.ScreenWidth;
            outSize.Y = Window.ScreenHeight;
        }
    }
}
