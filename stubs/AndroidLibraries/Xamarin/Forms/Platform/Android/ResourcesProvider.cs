// Stand-in for the system resources provider of Xamarin.Forms.Platform.Android (Android host, not available here): the platform's system styles; there are none here.
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    public class ResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources()
        {
            return new ResourceDictionary();
        }
    }
}
