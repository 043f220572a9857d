// Stand-in for Android.OS.Build (Android host, not available here): the device and system the app runs on; the host reports an API 28 device.
namespace Android.OS
{
    public class Build : Java.Lang.Object
    {
        public static string Model => "AndroidHost";

        public static string Manufacturer => "AndroidHost";

        public class VERSION : Java.Lang.Object
        {
            public static BuildVersionCodes SdkInt => BuildVersionCodes.P;

            public static string Sdk => ((int)SdkInt).ToString();

            public static string Release => "9";
        }
    }
}
