// Stand-in for Android.App.Result (Android host, not available here): an activity's result code.
namespace Android.App
{
    public enum Result
    {
        Ok = -1
    }
}
