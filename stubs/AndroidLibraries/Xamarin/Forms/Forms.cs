// Stand-in for Xamarin.Forms.Forms of Xamarin.Forms.Platform.Android (Android host, not available here): starts Forms on the Android platform, giving it the platform's services and system resources.
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static void Init(Context activity, Bundle bundle)
        {
            Device.PlatformServices = new AndroidPlatformServices();
            DependencyService.Register<ISystemResourcesProvider, ResourcesProvider>();
        }
    }
}
