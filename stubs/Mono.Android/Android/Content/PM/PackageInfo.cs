// Stand-in for Android.Content.PM.PackageInfo (Android host, not available here): name and version of an installed package.
namespace Android.Content.PM
{
    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }

        public string VersionName { get; set; }

        public int VersionCode { get; set; }
    }
}
