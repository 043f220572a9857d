// Stand-in for Net.Doo.Snap.Util.Bitmap.BitmapUtils (Android host, not available here): decodes an image file, giving null when it cannot.
using Android.Graphics;

namespace Net.Doo.Snap.Util.Bitmap
{
    public static class BitmapUtils
    {
        public static Android.Graphics.Bitmap DecodeQuietly(string path, BitmapFactory.Options options)
        {
            if (path == null || !System.IO.File.Exists(path))
                return null;
            using (var stream = System.IO.File.OpenRead(path))
                return BitmapFactory.DecodeStream(stream, null, options);
        }
    }
}
