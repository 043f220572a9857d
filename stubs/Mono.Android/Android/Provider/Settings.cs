// Stand-in for Android.Provider.Settings (Android host, not available here): the intent actions that open the system settings screens.
namespace Android.Provider
{
    public static class Settings
    {
        public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";
    }
}
