// Stand-in for Android.Renderscripts.Type (Android host, not available here): the shape of an allocation.
namespace Android.Renderscripts
{
    public class Type : Java.Lang.Object
    {
        internal Type(int x, int y)
        {
            X = x;
            Y = y;
        }

        public int X { get; }

        public int Y { get; }
    }
}
