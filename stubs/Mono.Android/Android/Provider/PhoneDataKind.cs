// Stand-in for Android.Provider.PhoneDataKind (Android host, not available here): the kind of a contact's phone number (home, mobile, ...), as the provider stores it.
namespace Android.Provider
{
    public enum PhoneDataKind
    {
    }
}
