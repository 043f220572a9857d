/*
 * Row type for the translation table that TranslationManager.LoadTranslations reads through
 * SQLite-net: one key with its French, German and English texts and a timestamp.
 */
using System;
using Android.Runtime;

namespace core2
{
    /// <summary>
    /// Preserve keeps every member through the Xamarin linker; SQLite-net fills these properties by
    /// reflection.
    /// </summary>
    [Preserve(AllMembers = true)]
    public class dbTranslation
    {
        private string translationKey;
        private String french;
        private String german;
        private String english;
        private decimal stamp;
        /// <summary>
        /// Reads every row of the translation table, which SQLite-net names after this class.
        /// </summary>
        public static string QueryCommand()
        {
            return "SELECT * FROM dbTranslation";
        }

        #region Properties

        /// <summary>
        /// LoadTranslations adds rows to its dictionary with Dictionary.Add, so each key is
        /// expected to appear once.
        /// </summary>
        public String key
        {
            get { return this.translationKey; }
            set { this.translationKey = value; }
        }

        public string fr
        {
            get { return this.french; }
            set { this.french = value; }
        }

        public string de
        {
            get { return this.german; }
            set { this.german = value; }
        }

        public string en
        {
            get { return this.english; }
            set { this.english = value; }
        }

        /// <summary>
        /// LoadTranslations converts this value to long and keeps the largest one as
        /// LastUpdateStamp.
        /// </summary>
        public decimal timestamp
        {
            get { return this.stamp; }
            set { this.stamp = value; }
        }
        #endregion
    }
}
