// Stand-in for Android.Provider.PhoneDataKind (Android host, not available here): the kinds of phone number an address-book entry holds.
namespace Android.Provider
{
    public enum PhoneDataKind
    {
        Custom = 0,
        Home = 1,
        Mobile = 2,
        Work = 3
    }
}
