// Stand-in for Android.Provider.ContactsContract (Android host, not available here): the addresses and column names of the phone's contacts provider.
namespace Android.Provider
{
    public static class ContactsContract
    {
        public static class Contacts
        {
            public static readonly Android.Net.Uri ContentUri = Android.Net.Uri.Parse("content://com.android.contacts/contacts");

            public static class InterfaceConsts
            {
                public const string Id = "_id";
                public const string DisplayName = "display_name";
            }
        }

        public static class CommonDataKinds
        {
            public static class Phone
            {
                public static readonly Android.Net.Uri ContentUri = Android.Net.Uri.Parse("content://com.android.contacts/data/phones");

                public static class InterfaceConsts
                {
                    public const string ContactId = "contact_id";
                }

                /// <summary>
                /// The label of a phone number's kind; the host has no translations, so the kind's number.
                /// </summary>
                public static string GetTypeLabel(Android.Content.Res.Resources res, PhoneDataKind type, string label)
                {
                    return type.ToString();
                }
            }
        }
    }
}
