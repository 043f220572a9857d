// Stand-in for Android.Content.ISharedPreferences (Android host, not available here): a named store of settings.
using Android.Runtime;

namespace Android.Content
{
    public interface ISharedPreferences : IJavaObject
    {
        ISharedPreferencesEditor Edit();

        bool GetBoolean(string key, bool defValue);

        string GetString(string key, string defValue);
    }
}
