// Stand-in for Android.Content.ISharedPreferencesEditor (Android host, not available here): changes to settings, kept until committed.
using Android.Runtime;

namespace Android.Content
{
    public interface ISharedPreferencesEditor : IJavaObject
    {
        void Apply();

        ISharedPreferencesEditor Clear();

        bool Commit();

        ISharedPreferencesEditor PutBoolean(string key, bool value);

        ISharedPreferencesEditor PutFloat(string key, float value);

        ISharedPreferencesEditor PutInt(string key, int value);

        ISharedPreferencesEditor PutLong(string key, long value);

        ISharedPreferencesEditor PutString(string key, string value);

        ISharedPreferencesEditor Remove(string key);
    }
}
