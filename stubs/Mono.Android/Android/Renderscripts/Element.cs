// Stand-in for Android.Renderscripts.Element (Android host, not available here): the kind of one cell of an allocation.
namespace Android.Renderscripts
{
    public class Element : Java.Lang.Object
    {
        public static Element U8_4(RenderScript rs) => new Element();
    }
}
