/*
 * Holds the title and description texts for the FAQ shortcut entries and the help-center entry,
 * plus a label for closing the shortcuts modal.
 */
using System.Text;

namespace core2
{
    public class FAQPresentation
    {
        /// <summary>
        /// Every field here is resolved from the string table and translated with Dict.Main once,
        /// at type initialization. Being non-readonly statics, they can be replaced at runtime, and
        /// each change is seen by every reader.
        /// </summary>
        public static string ShortcutsTitle = TranslationExtensions.Translate(StringTable.GetString(96931), Dict.Main);

        /// <summary>
        /// Title and description fields come in pairs that share a prefix.
        /// </summary>
        public static string RibShortcutTitle = TranslationExtensions.Translate(StringTable.GetString(96918), Dict.Main);
        public static string RibDescription = TranslationExtensions.Translate(StringTable.GetString(96927), Dict.Main);

        public static string PersonalDataTitle = TranslationExtensions.Translate(StringTable.GetString(96833), Dict.Main);
        public static string PersonalDataDescription = TranslationExtensions.Translate(StringTable.GetString(96837), Dict.Main);

        public static string DomiciliationTitle = TranslationExtensions.Translate(StringTable.GetString(96842), Dict.Main);
        public static string DomiciliationDescription = TranslationExtensions.Translate(StringTable.GetString(96849), Dict.Main);

        public static string CreditCardTitle = TranslationExtensions.Translate(StringTable.GetString(96855), Dict.Main);
        public static string CreditCardDescription = TranslationExtensions.Translate(StringTable.GetString(96864), Dict.Main);

        public static string OrderCardTitle = TranslationExtensions.Translate(StringTable.GetString(96870), Dict.Main);
        public static string OrderCardDescription = TranslationExtensions.Translate(StringTable.GetString(96877), Dict.Main);

        /// <summary>
        /// A single label with no description pair, unlike the other entries.
        /// </summary>
        public static string CloseShortcutsModal = TranslationExtensions.Translate(StringTable.GetString(96884), Dict.Main);

        public static string HelpCenterTitle = TranslationExtensions.Translate(StringTable.GetString(96901), Dict.Main);
        public static string HelpCenterDescription = TranslationExtensions.Translate(StringTable.GetString(96913), Dict.Main);

    }
}
