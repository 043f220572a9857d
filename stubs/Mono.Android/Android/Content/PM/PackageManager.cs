// Stand-in for Android.Content.PM.PackageManager (Android host, not available here): the installed apps; no other app is installed here, so none has a launch intent.
namespace Android.Content.PM
{
    public class PackageManager : Java.Lang.Object
    {
        public const string FeatureFingerprint = "android.hardware.fingerprint";
        public const string FeatureTelephony = "android.hardware.telephony";

        /// <summary>
        /// The host device has no hardware features.
        /// </summary>
        public bool HasSystemFeature(string name)
        {
            return false;
        }

        public Intent GetLaunchIntentForPackage(string packageName)
        {
            return null;
        }

        /// <summary>
        /// The app is the only package; its version is the version of the app's assembly.
        /// </summary>
        public PackageInfo GetPackageInfo(string packageName, int flags)
        {
            var version = Android.App.Application.Context.GetType().Assembly.GetName().Version;
            return new PackageInfo { PackageName = packageName, VersionName = version.ToString(3), VersionCode = version.Major * 10000 + version.Minor * 100 + version.Build };
        }
    }
}
