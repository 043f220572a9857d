// Stand-in for Xamarin.Essentials.Platform of Xamarin.Essentials on Android (Android host, not available here): the activity in front, which the app hands over as it starts or resumes activities.
using Android.App;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        public static Activity CurrentActivity { get; set; }
    }
}
