// Stand-in for Android.Runtime.ResourceIdManager (Android host, not available here): resource ids are fixed at build time here, so there is nothing to update.
namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}
