// Stand-in for Android.Util.LruCache (Android host, not available here): a cache that drops its least recently used entries once their total size passes the maximum.

namespace Android.Util
{
    public class LruCache : Java.Lang.Object
    {
        public LruCache(int maxSize)
        {
            MaxSize = maxSize;
        }

        public int MaxSize { get; }

        protected virtual int SizeOf(Java.Lang.Object key, Java.Lang.Object value) => 1;
    }
}
