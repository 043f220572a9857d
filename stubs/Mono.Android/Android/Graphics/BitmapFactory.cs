// Stand-in for Android.Graphics.BitmapFactory (Android host, not available here): decodes bitmaps.
namespace Android.Graphics
{
    public partial class BitmapFactory : Java.Lang.Object
    {
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length) => DecodeStream(new System.IO.MemoryStream(data, offset, length), null, null);

        /// <summary>
        /// The host has no art, so a drawable that exists decodes to a blank 1x1 bitmap.
        /// </summary>
        public static Bitmap DecodeResource(Content.Res.Resources res, int id)
        {
            res.GetResourceEntryName(id);
            return new Bitmap(1, 1, new int[1]);
        }

        /// <summary>
        /// Reads the 32-bit BMP that Bitmap.Compress writes; anything else cannot be decoded here and gives null.
        /// </summary>
        public static Bitmap DecodeStream(System.IO.Stream stream, Rect outPadding, Options opts)
        {
            var r = new System.IO.BinaryReader(stream);
            byte[] header = r.ReadBytes(54);
            if (header.Length < 54 || header[0] != 'B' || header[1] != 'M' || System.BitConverter.ToInt16(header, 28) != 32)
                return null;
            int width = System.BitConverter.ToInt32(header, 18), height = System.Math.Abs(System.BitConverter.ToInt32(header, 22));
            if (opts != null)
            {
                opts.OutWidth = width;
                opts.OutHeight = height;
                if (opts.InJustDecodeBounds)
                    return null;
            }
            var pixels = new int[width * height];
            for (int i = 0; i < pixels.Length; i++)
                pixels[i] = r.ReadInt32();
            return new Bitmap(width, height, pixels);
        }
    }
}
