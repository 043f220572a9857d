// Stand-in for Android.Webkit.ClientError (Android host, not available here): kinds of web view load errors.
namespace Android.Webkit
{
    public enum ClientError
    {
    }
}
