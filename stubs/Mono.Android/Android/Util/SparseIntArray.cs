// Stand-in for Android.Util.SparseIntArray (Android host, not available here): a map from int keys to int values; the project only clears it.
namespace Android.Util
{
    public class SparseIntArray : Java.Lang.Object
    {
        public void Clear()
        {
        }
    }
}
