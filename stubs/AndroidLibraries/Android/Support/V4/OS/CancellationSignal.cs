// Stand-in for Android.Support.V4.OS.CancellationSignal (Android host, not available here): lets a running operation be cancelled.
namespace Android.Support.V4.OS
{
    public class CancellationSignal : Java.Lang.Object
    {
        public bool IsCanceled { get; private set; }

        public void Cancel()
        {
            IsCanceled = true;
        }
    }
}
