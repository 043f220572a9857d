// Stand-in for Android.Manifest (Android host, not available here): the names of the system's permissions.
namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string Camera = "android.permission.CAMERA";
        }
    }
}
