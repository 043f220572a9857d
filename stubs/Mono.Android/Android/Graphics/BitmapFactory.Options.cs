// Stand-in for Android.Graphics.BitmapFactory.Options (Android host, not available here): decoding options.
namespace Android.Graphics
{
    public partial class BitmapFactory
    {
        public class Options : Java.Lang.Object
        {
            public bool InJustDecodeBounds { get; set; }

            public int InSampleSize { get; set; }

            public int OutWidth { get; set; }

            public int OutHeight { get; set; }
        }
    }
}
