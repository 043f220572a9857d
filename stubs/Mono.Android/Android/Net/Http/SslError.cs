// Stand-in for Android.Net.Http.SslError (Android host, not available here): a certificate error met by a web view.
namespace Android.Net.Http
{
    public class SslError : Java.Lang.Object
    {
    }
}
