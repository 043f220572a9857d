/*
 * Holds app-wide constants and static values: log levels, app modes from -1 for demo to 3 for
 * production, line numbers, layout sizes, and input length limits with validation patterns built
 * from string table entries. The string fields are computed once, when the class is first used.
 * The three properties at the end recompute status bar and margin sizes from the device's notch
 * flags on every read.
 */
using core2;

namespace core2
{
    public class settings
    {
        public const int LOG_LEVEL_NONE = 0;
        public const int LOG_LEVEL_ERROR = 1;
        public const int LOG_LEVEL_INFO = 2;
        public const int LOG_LEVEL_DEBUG = 3;
        public const int APP_MODE_DEMO = -1;
        public const int APP_MODE_BISTEST = 0;
        public const int APP_MODE_TEST = 1;
        public const int APP_MODE_TSTC = 2;
        public const int APP_MODE_PROD = 3;
        public const int APP_LINE_DEFAULT = 0;
        public const int APP_LINE_BUC = 1;
        public const int APP_LINE_CIR = 2;
        public const string CERT_RAWDATA_SEND_FILTER_KEY = "certRawDataFilterKey";
        /// <summary>
        /// Unlike the consts around it, this is a static field, so code can change it at runtime.
        /// Consts are fixed at compile time and copied into the code that uses them.
        /// </summary>
        public static int NAVBAR_HEIGHT = 64;
        public const int SEARCHBAR_HEIGHT = 45;
        public const float BOTTOM_BAR_HEIGHT_IPHONE_SMALL = 55;
        public const float BOTTOM_BAR_HEIGHT_IPHONE_TALL = 55;
        public const float BOTTOM_BAR_HEIGHT_IPAD = 80;
        public const float BOTTOM_BAR_HEIGHT_IPHONE_X = 75;
        public const int MODAL_FORMSHEET_WIDTH = 540;
        public const int MODAL_FORMSHEET_HEIGHT = 620;
        public const int MODAL_PAGESHEET_WIDTH = 763;
        public const int MODAL_PAGESHEET_HEIGHT = 704;
        /// <summary>
        /// Static field initializers run in the order they are written. A pattern that joins
        /// another field must therefore come after that field; if moved above it, it would read
        /// null, and the join would silently drop that part.
        /// </summary>
        private static string STANDARD_STRING_REGEX_INTERNAL = StringTable.GetString(22212);
        private static string STANDARD_STRING_REGEX_INTERNATIONAL = StringTable.GetString(22284);
        /// <summary>
        /// Joins a table start, the internal pattern and a shared table ending; the alphabet,
        /// accented and phone whitelists below use the same ending.
        /// </summary>
        public static string WHITELIST_FILENAMES = StringTable.GetString(24858) + STANDARD_STRING_REGEX_INTERNAL + StringTable.GetString(24889);
        private static string STANDARD_STRING_REGEX_INTERNAL_ONBOARDING = StringTable.GetString(24893);
        private static string STANDARD_STRING_REGEX_INTERNATIONAL_ONBOARDING = StringTable.GetString(24962);
        public static string WHITELIST_ALPHABET = StringTable.GetString(25011) + STANDARD_STRING_REGEX_INTERNATIONAL + StringTable.GetString(24889);
        private static string STANDARD_ACCENTED_STRING_REGEX_INTERNAL = StringTable.GetString(25087);
        private static string STANDARD_ACCENTED_STRING_REGEX_INTERNATIONAL = StringTable.GetString(25164);
        private static string STANDARD_ACCENTED_STRING_REGEX_INTERNAL_WITH_SPACE = StringTable.GetString(25243);
        private static string STANDARD_ACCENTED_STRING_REGEX_INTERNAL_WITH_HYPHEN = StringTable.GetString(25329);
        public static string WHITELIST_ALPHABET_WITH_ACCENTS = StringTable.GetString(25414) + STANDARD_ACCENTED_STRING_REGEX_INTERNAL + StringTable.GetString(24889);
        private static string STANDARD_NUMBER_REGEX_INTERNAL = StringTable.GetString(25475);
        private static string STANDARD_NUMBER_REGEX_INTERNATIONAL = StringTable.GetString(25510);
        public static string WHITELIST_PHONE = StringTable.GetString(25541) + STANDARD_NUMBER_REGEX_INTERNAL + StringTable.GetString(24889);
        public static string REGEX_ONBOARDING_NAME = StringTable.GetString(25560);
        /// <summary>
        /// The quote char joins the table string as text because the other operand is a string.
        /// Here the quote comes first, while BLACKLIST_STREET_ONBOARDING puts it last.
        /// </summary>
        public static string BLACKLIST_STREET = '"' + StringTable.GetString(25629);
        public static string BLACKLIST_CITY = StringTable.GetString(25636);
        public static string BLACKLIST_ZIP_CODE = '"' + StringTable.GetString(25682);
        public static string BLACKLIST_CITY_ONBOARDING = StringTable.GetString(25689);
        public static string BLACKLIST_ZIP_CODE_ONBOARDING = StringTable.GetString(25695);
        public static string BLACKLIST_STREET_ONBOARDING = StringTable.GetString(25763) + '"';
        public static string BLACKLIST_STREETNUMBER_ONBOARDING = StringTable.GetString(25803);
        public static string SMALL_CURRENCY_INPUT = StringTable.GetString(25819);
        /// <summary>
        /// These limits are joined into DORTELIO_USERNAME_REGEX when the class is initialised, so
        /// with both at 8 the pattern gets 8 in both places. Changing these fields later does not
        /// rebuild the pattern. The password and OTP limits below work the same way.
        /// </summary>
        public static int DORTELIO_USERNAME_MIN_LENGTH = 8;
        public static int DORTELIO_USERNAME_MAX_LENGTH = 8;
        public static string DORTELIO_USERNAME_REGEX = StringTable.GetString(25855) + DORTELIO_USERNAME_MIN_LENGTH + StringTable.GetString(25866) + DORTELIO_USERNAME_MAX_LENGTH + StringTable.GetString(25870);
        public static string DORTELIO_USERNAME_VALIDATION_REGEX = StringTable.GetString(25880);
        public static int DORTELIO_PASSWORD_MIN_LENGTH = 8;
        public static int DORTELIO_PASSWORD_MAX_LENGTH = 8;
        public static string DORTELIO_PASSWORD_REGEX = StringTable.GetString(25889) + DORTELIO_PASSWORD_MIN_LENGTH + StringTable.GetString(25900) + DORTELIO_PASSWORD_MAX_LENGTH + StringTable.GetString(25903);
        /// <summary>
        /// Username, password and OTP validation all use the same table pattern.
        /// </summary>
        public static string DORTELIO_PASSWORD_VALIDATION_REGEX = StringTable.GetString(25880);
        public static int DORTELIO_OTP_MIN_LENGTH = 8;
        public static int DORTELIO_OTP_MAX_LENGTH = 8;
        public static string DORTELIO_OTP_REGEX = StringTable.GetString(25912) + DORTELIO_OTP_MIN_LENGTH + StringTable.GetString(25923) + DORTELIO_OTP_MAX_LENGTH + StringTable.GetString(25926);
        public static string DORTELIO_OTP_VALIDATION_REGEX = StringTable.GetString(25880);
        public static string PIN_INPUT_REGEX = StringTable.GetString(25933);
        public static int ACCOUNT_NAME_MIN = 1;
        public static int ACCOUNT_NAME_MAX = 26;
        /// <summary>
        /// A string plus two chars is evaluated left to right, so both quotes are appended as text;
        /// the bank, message, communication and search patterns use the same form. The two chars
        /// alone would add as numbers: 34 + 34 gives 68.
        /// </summary>
        public static string ACCOUNT_NAME_REGEX = StringTable.GetString(25940) + '"' + '"';
        public static int ACCOUNT_IBAN_MIN = 22;
        public static int ACCOUNT_IBAN_MAX = 31;
        public static int ACCOUNT_IBAN_MAX_FORMATTED = 38;
        /// <summary>
        /// Inserts the limits as text, so the pattern bounds read 22 and 31;
        /// ACCOUNT_IBAN_MAX_FORMATTED is not part of this pattern.
        /// </summary>
        public static string ACCOUNT_IBAN_REGEX = StringTable.GetString(25959) + ACCOUNT_IBAN_MIN + StringTable.GetString(25972) + ACCOUNT_IBAN_MAX + StringTable.GetString(25981);
        public static int ACCOUNT_BANK_MIN = 1;
        public static int ACCOUNT_BANK_MAX = 26;
        public static string ACCOUNT_BANK_REGEX = StringTable.GetString(25985) + '"' + '"';
        public static int MESSAGE_SUBJECT_MIN = 1;
        public static int MESSAGE_SUBJECT_MAX = 64;
        public static string MESSAGE_SUBJECT_REGEX = StringTable.GetString(26002) + '"' + '"';
        public static int MESSAGE_BODY_MIN = 3;
        public static int MESSAGE_BODY_MAX = 500;
        public static string MESSAGE_BODY_REGEX = StringTable.GetString(26018) + '"' + '"';
        public static int COMMUNICATION_LINE_MIN = 0;
        public static int COMMUNICATION_LINE_MAX = 70;
        public static string COMMUNICATION_LINE_REGEX = StringTable.GetString(26032) + '"' + '"';
        public static int SEARCH_MAX = 70;
        public static string SEARCH_REGEX = StringTable.GetString(26051) + '"' + '"';
        public static int SEARCH_AMOUNT = 13;
        public static string SEARCH_AMOUNT_REGEX = StringTable.GetString(26072);
        public static string CDU_PHONE_REGEX = StringTable.GetString(474);
        public static string CDU_EMAIL_REGEX = StringTable.GetString(26512);
        public static string CDU_CITY_REGEX = StringTable.GetString(29337);
        public static string STANDARD_REGEX = StringTable.GetString(30109);
        public static string FINSIT_ALIAS_REGEX = StringTable.GetString(25317);
        public static string ALPHANUMERIC_LIGHT_REGEX = StringTable.GetString(26465);
        /// <summary>
        /// Uses the international number pattern, whereas WHITELIST_PHONE uses the internal one.
        /// </summary>
        public static string PHONE_REGEX = (StringTable.GetString(25980) + STANDARD_NUMBER_REGEX_INTERNATIONAL + StringTable.GetString(24914));
        public static int MATRICULE_CEDIES_MAX = 13;
        public static string MATRICULE_CEDIES_REGEX = StringTable.GetString(30099);
        public static string LUXEMBOURG_ISO = StringTable.GetString(30161);
        /// <summary>
        /// Read from AppSettings on every access: 30 on a large-notch device and 24 otherwise, so
        /// core2.smobile.AppSettings must be set before any read.
        /// </summary>
        public static int EXTRA_STATUSBAR_IPHONE_X
        {
            get
            {
                if(core2.smobile.AppSettings.IsLargeNotchDevice == false)
                {
                    return (24);
                }
                return (30);
            }
        }
        /// <summary>
        /// Adds 20 for a notch and 5 more for a large notch: 25 when both flags are set, 20 for a
        /// notch only, 5 if only the large flag is set, and 0 for neither.
        /// </summary>
        public static int EXTRA_MARGINBOTTOM
        {
            get
            {
                return (core2.smobile.AppSettings.IsNotchDevice ? 20 : 0) + (core2.smobile.AppSettings.IsLargeNotchDevice ? 5 : 0);
            }
        }
        /// <summary>
        /// Adds the extra height to 20 only when IsNotchDevice is true. That gives 44 for a notch
        /// device, 50 when it also has a large notch, and 20 otherwise, even if only the
        /// large-notch flag is set.
        /// </summary>
        public static int STATUSBAR_HEIGHT
        {
            get
            {
                return (20 + (core2.smobile.AppSettings.IsNotchDevice ? EXTRA_STATUSBAR_IPHONE_X : 0));
            }
        }
    }
}
