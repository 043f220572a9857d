// Stand-in for Android.Graphics.Bitmap.CompressFormat (Android host, not available here): the encoding a bitmap is written in.
namespace Android.Graphics
{
    public sealed partial class Bitmap
    {
        public sealed class CompressFormat : Java.Lang.Object
        {
            public static readonly CompressFormat Jpeg = new CompressFormat();

            public static readonly CompressFormat Png = new CompressFormat();
        }
    }
}
