// Stand-in for Android.Renderscripts.RenderScript (Android host, not available here): a compute context; scripts run on the managed side here.
using Android.Content;

namespace Android.Renderscripts
{
    public class RenderScript : Java.Lang.Object
    {
        public static RenderScript Create(Context context) => new RenderScript();

        public void Destroy()
        {
        }
    }
}
