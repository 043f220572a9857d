// Stand-in for Android.OS.Message (Android host, not available here): a message a handler receives, identified by What.
namespace Android.OS
{
    public sealed class Message : Java.Lang.Object
    {
        public int What { get; set; }
    }
}
