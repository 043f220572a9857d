// Stand-in for Android.Net.ConnectivityManager (Android host, not available here): the network state; the host counts as connected.
namespace Android.Net
{
    public class ConnectivityManager : Java.Lang.Object
    {
        public NetworkInfo ActiveNetworkInfo { get; set; } = new NetworkInfo { IsConnected = true };
    }
}
