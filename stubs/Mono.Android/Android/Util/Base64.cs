// Stand-in for Android.Util.Base64 (Android host, not available here): Base64 text to bytes.
namespace Android.Util
{
    public static class Base64
    {
        public static byte[] Decode(string str, Base64Flags flags)
        {
            return System.Convert.FromBase64String(str);
        }
    }
}
