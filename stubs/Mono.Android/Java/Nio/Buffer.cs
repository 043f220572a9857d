// Stand-in for java.nio.Buffer (Android host, not available here): a fixed-size buffer with a read/write position.
namespace Java.Nio
{
    public abstract class Buffer : Java.Lang.Object
    {
        protected Buffer(int capacity)
        {
            Capacity = capacity;
        }

        public int Capacity { get; }

        public int Position { get; set; }

        public int Remaining() => Capacity - Position;

        public Buffer Rewind()
        {
            Position = 0;
            return this;
        }
    }
}
