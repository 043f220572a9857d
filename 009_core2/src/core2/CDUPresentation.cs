/*
 * Holds display texts for the personal-space screen, each read from the string table and
 * translated with Dict.Main.
 */
using System.Text;

namespace core2
{
    public class CDUPresentation
    {
        /// <summary>
        /// Static initializers run once, when the class is first used, so these fields keep the
        /// text resolved then unless code reassigns them.
        /// </summary>
        public static string MySpaceTitle = TranslationExtensions.Translate(StringTable.GetString(90769), Dict.Main);
        public static string MySpaceEditButton = TranslationExtensions.Translate(StringTable.GetString(90787), Dict.Main);
        public static string MySpaceStoreTitle = TranslationExtensions.Translate(StringTable.GetString(90796), Dict.Main);
        public static string MySpaceDocsTitle = TranslationExtensions.Translate(StringTable.GetString(90811), Dict.Main);
        public static string MySpaceSettingsTitle = TranslationExtensions.Translate(StringTable.GetString(90824), Dict.Main);
        public static string MySpaceLogoutTitle = TranslationExtensions.Translate(StringTable.GetString(90841), Dict.Main);
        public static string MySpaceAdvisor = TranslationExtensions.Translate(StringTable.GetString(90856), Dict.Main);
    }
}
