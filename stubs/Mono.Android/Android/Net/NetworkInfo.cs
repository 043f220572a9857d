// Stand-in for Android.Net.NetworkInfo (Android host, not available here): one network and whether it is connected.
namespace Android.Net
{
    public class NetworkInfo : Java.Lang.Object
    {
        public bool IsConnected { get; set; }
    }
}
