/*
 * An LruCache whose limit and entry sizes are both in kilobytes.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Java.Lang;

namespace lu.telvevel.snetmobile
{
    public class MemoryLimitedLruCache : LruCache
    {
        public static MemoryLimitedLruCache Init()
        {
            // A 256 MB heap limit is 262144 KB, so the cache gets 32768 KB.
            return new MemoryLimitedLruCache((int) (Runtime.GetRuntime().MaxMemory() / 1024) / 8); // Set to 1/8 of available memory in Kb.
        }

        private MemoryLimitedLruCache(int maxSize) : base(maxSize)
        {
        }

        protected override int SizeOf(Java.Lang.Object key, Java.Lang.Object value)
        {
            IntPtr bitmapClass = JNIEnv.FindClass("android/graphics/Bitmap");
            IntPtr methodId = JNIEnv.GetMethodID(bitmapClass, "getByteCount", "()I");
            JNIEnv.DeleteGlobalRef(bitmapClass);
            // Every value must be a Bitmap. Its getByteCount, called through JNI, is divided by
            // 1024, so 40000 bytes counts as 39 KB.
            return JNIEnv.CallIntMethod(value.Handle, methodId) / 1024;
        }
    }
}
