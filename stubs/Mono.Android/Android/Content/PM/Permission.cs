// Stand-in for Android.Content.PM.Permission (Android host, not available here): whether a permission is granted.
namespace Android.Content.PM
{
    public enum Permission
    {
        Granted = 0
    }
}
