// Stand-in for java.nio.ByteBuffer (Android host, not available here): a byte buffer read and written from its position.
namespace Java.Nio
{
    public class ByteBuffer : Buffer
    {
        internal readonly byte[] Bytes;

        ByteBuffer(int capacity) : base(capacity)
        {
            Bytes = new byte[capacity];
        }

        public static ByteBuffer Allocate(int capacity) => new ByteBuffer(capacity);

        public ByteBuffer Put(byte[] src)
        {
            System.Array.Copy(src, 0, Bytes, Position, src.Length);
            Position += src.Length;
            return this;
        }

        public ByteBuffer Get(byte[] dst)
        {
            System.Array.Copy(Bytes, Position, dst, 0, dst.Length);
            Position += dst.Length;
            return this;
        }
    }
}
