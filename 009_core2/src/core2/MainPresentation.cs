/*
 * Holds title and description pairs for four dashboard entries, each read from the string table
 * and translated with Dict.Main when the class is first used.
 */
using System.Text;

namespace core2
{
    public class MainPresentation
    {
        /// <summary>
        /// Pairs share a prefix and end in Title or Description. The values stay fixed after type
        /// initialization unless reassigned, since the fields are not readonly.
        /// </summary>
        public static string DashboardOOBTitle = TranslationExtensions.Translate(StringTable.GetString(90871), Dict.Main);
        public static string DashboardOOBDescription = TranslationExtensions.Translate(StringTable.GetString(90892), Dict.Main);

        public static string DashboardHelpCenterTitle = TranslationExtensions.Translate(StringTable.GetString(90927), Dict.Main);
        public static string DashboardHelpCenterDescription = TranslationExtensions.Translate(StringTable.GetString(90952), Dict.Main);

        public static string DashboardOtherTitle = TranslationExtensions.Translate(StringTable.GetString(90999), Dict.Main);
        public static string DashboardOtherDescription = TranslationExtensions.Translate(StringTable.GetString(91019), Dict.Main);

        public static string DashboardShortcutsTitle = TranslationExtensions.Translate(StringTable.GetString(91062), Dict.Main);
        public static string DashboardShortcutsDescription = TranslationExtensions.Translate(StringTable.GetString(91084), Dict.Main);
    }
}
