// Stand-in for Android.Provider.ContactsContract (Android host, not available here): the address book's content locations; the host has no contacts.
using Android.Content.Res;

namespace Android.Provider
{
    public sealed class ContactsContract : Java.Lang.Object
    {
        public sealed class Contacts : Java.Lang.Object
        {
            public static Android.Net.Uri ContentUri { get; } = Android.Net.Uri.Parse("content://com.android.contacts/contacts");
        }

        public sealed class CommonDataKinds : Java.Lang.Object
        {
            public sealed class Phone : Java.Lang.Object
            {
                public static string GetTypeLabel(Resources res, PhoneDataKind type, string label)
                {
                    return type == PhoneDataKind.Custom ? label : type.ToString();
                }
            }
        }
    }
}
