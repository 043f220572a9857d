// Stand-in for Android.Util.LruCache (Android host, not available here): a cache that drops its least recently used entries once their total size passes the maximum.
using System.Collections.Generic;

namespace Android.Util
{
    public class LruCache : Java.Lang.Object
    {
        readonly LinkedList<KeyValuePair<Java.Lang.Object, Java.Lang.Object>> order = new LinkedList<KeyValuePair<Java.Lang.Object, Java.Lang.Object>>();

        readonly Dictionary<Java.Lang.Object, LinkedListNode<KeyValuePair<Java.Lang.Object, Java.Lang.Object>>> entries = new Dictionary<Java.Lang.Object, LinkedListNode<KeyValuePair<Java.Lang.Object, Java.Lang.Object>>>();

        public LruCache(int maxSize)
        {
            MaxSize = maxSize;
        }

        public int MaxSize { get; }

        public int Size { get; private set; }

        protected virtual int SizeOf(Java.Lang.Object key, Java.Lang.Object value) => 1;

        public Java.Lang.Object Get(Java.Lang.Object key)
        {
            if (!entries.TryGetValue(key, out var node))
                return null;
            order.Remove(node);
            order.AddFirst(node);
            return node.Value.Value;
        }

        public Java.Lang.Object Put(Java.Lang.Object key, Java.Lang.Object value)
        {
            Java.Lang.Object previous = Remove(key);
            entries[key] = order.AddFirst(new KeyValuePair<Java.Lang.Object, Java.Lang.Object>(key, value));
            Size += SizeOf(key, value);
            TrimToSize(MaxSize);
            return previous;
        }

        public Java.Lang.Object Remove(Java.Lang.Object key)
        {
            if (!entries.TryGetValue(key, out var node))
                return null;
            entries.Remove(key);
            order.Remove(node);
            Size -= SizeOf(key, node.Value.Value);
            return node.Value.Value;
        }

        public void TrimToSize(int maxSize)
        {
            while (Size > maxSize && order.Last != null)
                Remove(order.Last.Value.Key);
        }

        public void EvictAll()
        {
            TrimToSize(-1);
        }
    }
}
