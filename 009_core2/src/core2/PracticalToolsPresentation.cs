/*
 * Holds title and description texts for the practical-tools entries and for the page itself.
 */
using System.Text;

namespace core2
{
    public class PracticalToolsPresentation
    {
        /// <summary>
        /// The entry texts below are taken straight from the string table without
        /// TranslationExtensions.Translate, unlike PageTitle and PageDescription.
        /// PracticalToolsPage reads the shortcut, branches and simulators pairs when it builds its
        /// list.
        /// </summary>
        public static string ShortcutTitle = StringTable.GetString(97452);
        public static string ShortcutDescription = StringTable.GetString(97460);

        public static string BranchesTitle = StringTable.GetString(98946);
        public static string BranchesDescription = StringTable.GetString(98948);

        public static string PayconicTitle = StringTable.GetString(97466);
        public static string PayconicDescription = StringTable.GetString(97474);

        public static string MiaTitle = StringTable.GetString(97511);
        public static string MiaDescription = StringTable.GetString(97513);

        public static string FinsitInstrumentsTitle = StringTable.GetString(97554);
        public static string FinsitInstrumentsDescription = StringTable.GetString(97549);

        public static string SimulatorsTitle = StringTable.GetString(100953);
        public static string SimulatorsDescription = StringTable.GetString(100954);

        /// <summary>
        /// Only these two fields go through translation with Dict.Main.
        /// </summary>
        public static string PageTitle = TranslationExtensions.Translate(StringTable.GetString(90539), Dict.Main);
        public static string PageDescription = TranslationExtensions.Translate(StringTable.GetString(90557), Dict.Main);
    }
}
