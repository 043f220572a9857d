// Stand-in for Android.Content.PM.ApplicationInfo (Android host, not available here): the flags the app is installed with.
namespace Android.Content.PM
{
    public class ApplicationInfo : Java.Lang.Object
    {
        public ApplicationInfoFlags Flags { get; set; }
    }
}
