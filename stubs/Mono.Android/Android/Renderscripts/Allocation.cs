// Stand-in for Android.Renderscripts.Allocation (Android host, not available here): pixel memory a script reads or writes.
using Android.Graphics;

namespace Android.Renderscripts
{
    public class Allocation : Java.Lang.Object
    {
        internal readonly int[] Cells;

        Allocation(Type type, int[] cells)
        {
            Type = type;
            Cells = cells;
        }

        public Type Type { get; }

        public static Allocation CreateFromBitmap(RenderScript rs, Bitmap b, MipmapControl mips, AllocationUsage usage) => new Allocation(new Type(b.Width, b.Height), (int[])b.Pixels.Clone());

        public static Allocation CreateTyped(RenderScript rs, Type type) => new Allocation(type, new int[type.X * type.Y]);

        public void CopyTo(Bitmap b)
        {
            System.Array.Copy(Cells, b.Pixels, Cells.Length);
        }

        public void Destroy()
        {
        }

        public enum MipmapControl
        {
            MipmapFull
        }
    }
}
