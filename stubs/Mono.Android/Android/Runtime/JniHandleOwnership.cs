// Stand-in for Android.Runtime.JniHandleOwnership (Android host, not available here): how a Java handle is taken over.
namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1
    }
}
