// Stand-in for Android.Content.ISharedPreferencesEditor (Android host, not available here): changes to settings, kept until committed.
using Android.Runtime;

namespace Android.Content
{
    public interface ISharedPreferencesEditor : IJavaObject
    {
        bool Commit();

        ISharedPreferencesEditor PutBoolean(string key, bool value);

        ISharedPreferencesEditor PutString(string key, string value);

        ISharedPreferencesEditor Remove(string key);
    }
}
