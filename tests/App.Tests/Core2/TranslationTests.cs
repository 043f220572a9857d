using System.IO;
using core2;
using SQLite;
using Xunit;

namespace App.Tests.Core2
{
    /// <summary>
    /// Translations are read from the SQLite table through sqlite-net and the system's SQLite.
    /// </summary>
    [Collection(CoreStatics.Name)]
    public class TranslationTests
    {
        readonly TestStorage storage = Core.Install();

        void WriteTable(params dbTranslation[] rows)
        {
            using (SQLiteConnection db = new SQLiteConnection(Path.Combine(storage.Folder, CONFIG.TRANSLATION_DB_FILE)))
            {
                db.CreateTable<dbTranslation>();
                db.InsertAll(rows);
            }
        }

        [Fact]
        public void LoadedLanguageGivesTheTextsAndUnknownKeysStayAsTheyAre()
        {
            WriteTable(new dbTranslation { key = "hello", fr = "bonjour", de = "hallo", en = "hello there", timestamp = 1 });

            Assert.True(smobile.NumberFormatter.LoadTranslations("de"));

            Assert.Equal("hallo", "hello".Translate(Dict.Main));
            Assert.True(smobile.NumberFormatter.HasTranslation("hello"));
            Assert.Equal("missing", "missing".Translate(Dict.Main));
            Assert.False(smobile.NumberFormatter.LoadTranslations("it"));
        }

        [Fact]
        public void VersionStampOnlyMovesForward()
        {
            WriteTable(new dbTranslation { key = "a", fr = "a", timestamp = 7 }, new dbTranslation { key = "b", fr = "b", timestamp = 3 });

            smobile.NumberFormatter.LoadTranslations("fr");
            Assert.Equal(7, smobile.NumberFormatter.LastUpdateStamp);

            smobile.NumberFormatter.LastUpdateStamp = 9;
            smobile.NumberFormatter.LoadTranslations("fr");
            Assert.Equal(9, smobile.NumberFormatter.LastUpdateStamp);
        }
    }
}
