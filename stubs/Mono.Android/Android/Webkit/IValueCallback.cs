// Stand-in for Android.Webkit.IValueCallback (Android host, not available here): receives a value a web view hands back.
namespace Android.Webkit
{
    public interface IValueCallback
    {
        void OnReceiveValue(Java.Lang.Object value);
    }
}
