// Stand-in for Android.Graphics.Bitmap (Android host, not available here): an image in memory.
namespace Android.Graphics
{
    public sealed partial class Bitmap : Java.Lang.Object
    {
        internal readonly int[] Pixels;

        internal Bitmap(int width, int height, int[] pixels = null)
        {
            Width = width;
            Height = height;
            Pixels = pixels ?? new int[width * height];
        }

        public int Width { get; }

        public int Height { get; }

        public bool IsRecycled { get; private set; }

        public static Bitmap CreateBitmap(int width, int height, Config config) => new Bitmap(width, height);

        public static Bitmap CreateBitmap(Bitmap source) => CreateBitmap(source, 0, 0, source.Width, source.Height);

        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height)
        {
            var result = new Bitmap(width, height);
            for (int row = 0; row < height; row++)
                System.Array.Copy(source.Pixels, (y + row) * source.Width + x, result.Pixels, row * width, width);
            return result;
        }

        /// <summary>
        /// Takes the area; the matrix is not applied here.
        /// </summary>
        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height, Matrix m, bool filter) => CreateBitmap(source, x, y, width, height);

        public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter)
        {
            var result = new Bitmap(dstWidth, dstHeight);
            for (int row = 0; row < dstHeight; row++)
                for (int col = 0; col < dstWidth; col++)
                    result.Pixels[row * dstWidth + col] = src.Pixels[row * src.Height / dstHeight * src.Width + col * src.Width / dstWidth];
            return result;
        }

        public Config GetConfig() => Config.Argb8888;

        public Bitmap Copy(Config config, bool isMutable) => CreateBitmap(this);

        public int AllocationByteCount => Pixels.Length * 4;

        public void CopyPixelsToBuffer(Java.Nio.Buffer dst)
        {
            var bytes = new byte[AllocationByteCount];
            System.Buffer.BlockCopy(Pixels, 0, bytes, 0, bytes.Length);
            ((Java.Nio.ByteBuffer)dst).Put(bytes);
        }

        public void EraseColor(int color)
        {
            for (int i = 0; i < Pixels.Length; i++)
                Pixels[i] = color;
        }

        public void Recycle()
        {
            IsRecycled = true;
        }

        /// <summary>
        /// Writes the pixels as a 32-bit BMP, whatever the format asked for; BitmapFactory reads it back.
        /// </summary>
        public bool Compress(CompressFormat format, int quality, System.IO.Stream stream)
        {
            var w = new System.IO.BinaryWriter(stream);
            w.Write((byte)'B');
            w.Write((byte)'M');
            w.Write(54 + Pixels.Length * 4);
            w.Write(0);
            w.Write(54);
            w.Write(40);
            w.Write(Width);
            w.Write(-Height);
            w.Write((short)1);
            w.Write((short)32);
            w.Write(new byte[24]);
            foreach (int pixel in Pixels)
                w.Write(pixel);
            w.Flush();
            return true;
        }

        public sealed class Config : Java.Lang.Object
        {
            public static readonly Config Argb8888 = new Config();
        }
    }
}
