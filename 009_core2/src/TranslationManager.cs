/*
 * Loads UI texts in one of three languages (fr, de, en) from a bundled SQLite database and formats
 * amounts with a shared fr-LU culture. Init resolves the language in order: stored choice, then
 * device language, then English. It then prepares the database file and fills the Main dictionary
 * through LoadTranslations. ChangeLanguage stores a new choice and reruns Init. A second
 * dictionary, Translations, serves Dict.Oo lookups and is filled from Translation objects.
 * Translate picks the dictionary by Dict and falls back to the key itself.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using SQLite;
using System.Threading.Tasks;
using Android.Runtime;
using core2;

internal abstract class TranslationManager : ControllerBase
{
    public const string AutoLanguage = "auto";
    public const string FrenchCode = "fr";
    public const string GermanCode = "de";
    public const string EnglishCode = "en";
    /// <summary>
    /// Same texts as the literals used by LastUpdateStamp and GetStoredLanguage.
    /// </summary>
    public const string TranslationDBVersionKey = "translationDBVersion";
    public const string LanguageKey = "lang";

    /// <summary>
    /// Dict.Oo texts; StoreTranslations replaces this dictionary as a whole.
    /// </summary>
    public System.Collections.Generic.Dictionary<string, string> Translations;
    /// <summary>
    /// Dict.Main texts keyed by translation key; null until LoadTranslations first gets past
    /// opening the database.
    /// </summary>
    private System.Collections.Generic.Dictionary<string, string> mainTranslations = null;
    /// <summary>
    /// Language passed to the most recent LoadTranslations call that opened the database.
    /// </summary>
    private string loadedLanguage;

    /// <summary>
    /// Cache for GetCurrentLanguage; Init clears it so that a newly stored language is picked up.
    /// </summary>
    private string currentLanguage;

    public TranslationManager(core2.smobile pSmobile)
        : base(pSmobile)
    {}

    private SQLiteConnection database;
    /// <summary>
    /// Created once and shared by all formatting methods, which change its CurrencyDecimalDigits on
    /// each call.
    /// </summary>
    private CultureInfo culture;

    public override void Init()
    {
        base.Init();

        // Without this reset, GetCurrentLanguage would keep returning the language that was cached
        // before ChangeLanguage stored a new one.
        this.currentLanguage = null;

        if (this.culture == null)
        {
            //This is how you create a custom culture.
            //CultureInfo."FR" uses the Euro Sign as CurrencySymbol which we don't want!!
            this.culture = CultureInfo.CreateSpecificCulture("fr-LU");
            this.culture.NumberFormat.CurrencySymbol = "";
        }

        if (!core2.smobile.AppSettings.s)
        {
            this.EstablishDatabaseEnvironment();
        }

        this.LoadTranslations(this.GetCurrentLanguage());

    }

    #region "Smobile Settings"

    public StringPairList BuildLanguageTable()
    {
        StringPairList sqP = new StringPairList();
        sqP.AddPair(TranslationExtensions.Translate("MenCardM", core2.Dict.Main), "imgChangeMenuOrder");
        sqP.AddPair(TranslationExtensions.Translate("MenCardM", core2.Dict.Main), "Debit");
        sqP.AddPair(TranslationExtensions.Translate("HistoCardM", core2.Dict.Main), Account.Type.Histogram);
        sqP.AddPair(TranslationExtensions.Translate("HistoCardM", core2.Dict.Main), Account.Type.HistoriqueCartes);

        return sqP;
    }

    public List<Tuple<string, string, SImages>> LanguageOptions()
    {
        // Each tuple holds the translated label, the language code that ChangeLanguage accepts,
        // and the flag image.
        return new List<Tuple<string, string, SImages>>()
    {
        new Tuple<string, string, SImages>(TranslationExtensions.Translate("SetCard", core2.Dict.Main), "fr", SImages.FlagFr),
        new Tuple<string, string, SImages>(TranslationExtensions.Translate("SetCard1", core2.Dict.Main), "de", SImages.FlagDe),
        new Tuple<string, string, SImages>(TranslationExtensions.Translate("SetCard2", core2.Dict.Main), "en", SImages.FlagEn)
    };
    }

    public string GetStoredLanguage()
    {
        return core2.smobile.configStore.RetrieveValue("lang");
    }

    public bool ChangeLanguage(string pLang, bool pSkipReload)
    {
        // Returns false and changes nothing for an unsupported code or one equal to the stored
        // language; returns true once the new code is stored.
        if (!this.IsSupportedLanguage(pLang))
        {
            return false;
        }

        if (pLang.Equals(this.GetStoredLanguage()))
        {
            return false;
        }

        // The prior language is read before the new code is stored and before Init clears the
        // cache, so the log records the language in use until now.
        core2.smobile.NavigationDispatcher.LogActionWithProperties(core2.ActionEvent.changeLanguage, null, new Tuple<core2.EventProperty, string>(core2.EventProperty.deviceLanguage, core2.smobile.AppSettings.GetDeviceLanguage()),
                          new Tuple<core2.EventProperty, string>(core2.EventProperty.priorLanguage, this.GetCurrentLanguage()), new Tuple<core2.EventProperty, string>(core2.EventProperty.newLanguage, pLang));

        core2.smobile.configStore.StoreValue("lang", pLang);

        // With pSkipReload the code is only stored, and the cached language and loaded texts stay
        // as they are until the next Init. Example: with "fr" stored, ChangeLanguage("de", false)
        // stores "de"; Init then resolves "de" and loads the German column, and ConfirmedEvent is
        // dispatched.
        if (!pSkipReload)
        {
            this.Init();
            core2.smobile.DispatchEvent(new ConfirmedEvent());
        }
        return true;

    }

    public bool ClearStoredLanguage()
    {
        // When the stored value is missing or is not fr, de or en, nothing is removed and false is
        // returned. The cached current language is not reset here.
        if (!this.IsSupportedLanguage(this.GetStoredLanguage()))
        {
            return false;
        }

        core2.smobile.configStore.RemoveStoredValue("lang");
        return true;
    }

    private bool IsSupportedLanguage(string pLang)
    {
        // Exact, case-sensitive match; null falls to default, so both null and "FR" give false.
        switch (pLang)
        {
            case "fr":
            case "de":
            case "en":
                return true;
            default:
                return false;
        }
    }

    public string GetCurrentLanguage()
    {
        // Resolution order: cached value, stored choice, device language, then "en"; the value
        // returned is cached. Example: with nothing stored and device language "it", the result is
        // "en".
        if (!string.IsNullOrEmpty(this.currentLanguage))
        {
            return this.currentLanguage;
        }

        string text = this.GetStoredLanguage();

        if (this.IsSupportedLanguage(text))
        {
            this.currentLanguage = text;
            return text;
        }

        text = core2.smobile.AppSettings.GetDeviceLanguage();

        if (this.IsSupportedLanguage(text))
        {
            this.currentLanguage = text;
            return text;
        }

        this.currentLanguage = "en";
        return "en";
    }

    #endregion

    protected virtual void EstablishDatabaseEnvironment()
    {
        // When the copy call reports true, the stamp is reset to 0 so that the next
        // LoadTranslations raises it to the newest row timestamp in the fresh file.
        if (core2.smobile.configStore.CopyFileFromAppDataToStorageIfNewer(CONFIG.TRANSLATION_DB_FILE))
        {
            this.LastUpdateStamp = 0L;
        }
    }

    public string FormatCurrency(double pValue)
    {
        // Positive values get an explicit "+", negative values keep the minus from formatting,
        // zero gets no sign, and " €" is appended. Example: 12.5 gives "+12,50 €" with fr-LU's
        // comma decimal separator.
        return string.Concat((pValue > 0.00) ? "+" : "", this.FormatAmount(pValue, DecimalFormat.Fixed2Decimals), " €");
    }



    public string FormatWholeAmount(long pValue)
    {
        this.culture.NumberFormat.CurrencyDecimalDigits = 0;
        // Groups thousands and shows no decimals.
        string text = pValue.ToString("#,0", culture);
        return text.Trim();
    }

    public string FormatAmount(double pValue, DecimalFormat pDecimalFormat = DecimalFormat.Fixed2Decimals)
    {
        switch (pDecimalFormat)
        {
            case DecimalFormat.IntegerDecimals:
                // The cast truncates toward zero: 12.9 becomes 12 and -12.9 becomes -12.
                return this.FormatWholeAmount((long)pValue);
            case DecimalFormat.Between2And4Decimals:
                return this.FormatTwoToFourDecimals(pValue);
            case DecimalFormat.UpTo4Decimals:
                return this.FormatUpToFourDecimals(pValue);
            default:
                return this.FormatTwoDecimals(pValue);
        }
    }

    public string ConvertToString(string pValue, DecimalFormat pDecimalFormat)
    {
        // The text must use invariant notation such as "1234.5"; null throws ArgumentNullException
        // and non-numeric text throws FormatException.
        return this.FormatAmount(double.Parse(pValue, CultureInfo.InvariantCulture), pDecimalFormat);
    }

    private string FormatTwoDecimals(double pValue)
    {
        this.culture.NumberFormat.CurrencyDecimalDigits = 2;
        // Always two decimals, rounded: 3.456 gives "3,46".
        string text = pValue.ToString("#,0.00", culture);
        return text.Trim(new char[] { ' ' });
    }

    private string FormatTwoToFourDecimals(double pValue)
    {
        this.culture.NumberFormat.CurrencyDecimalDigits = 4;
        // Between two and four decimals: 1.5 gives "1,50" and 1.23456 gives "1,2346".
        return pValue.ToString("#,0.00##", culture).Trim();
    }

    private string FormatUpToFourDecimals(double pValue)
    {
        // The remainder keeps the sign of pValue (-2.25 gives -0.25), so only whole values take
        // the second branch.
        double num = pValue % 1.0;
        if (num != 0.0)
        {
            this.culture.NumberFormat.CurrencyDecimalDigits = 4;
            string text = pValue.ToString("#,0.0000", culture).Trim();
            bool flag = text.Contains(".");
            if (!flag)
            {
                return text;
            }
            return text.TrimEnd(new char[] { '0' });
        }
        this.culture.NumberFormat.CurrencyDecimalDigits = 0;
        string text2 = pValue.ToString("#,0.0000", culture);
        return text2.Trim();
    }

    /// <summary>
    /// All three read the shared fr-LU culture.
    /// </summary>
    public string GroupSeparator { get { return this.culture.NumberFormat.CurrencyGroupSeparator; } }
    public string DecimalSeparator { get { return this.culture.NumberFormat.CurrencyDecimalSeparator; } }
    public CultureInfo Culture { get { return this.culture; } } 

    #region "Database Methods"

    protected bool OpenDatabase()
    {
        // A connection is opened on each load and closed again by CloseDatabase; a null connection
        // makes this method report false.
        this.database = core2.smobile.configStore.OpenSQLiteDB(CONFIG.TRANSLATION_DB_FILE, false);
        return this.database != null;
    }

    protected void CloseDatabase()
    {
        if (this.database != null)
        {
            this.database.Close();
        }
        // The field is cleared even when it was already null, so the next OpenDatabase call starts
        // from a new connection.
        this.database = null;
    }

    public bool LoadTranslations(string pLang)
    {

        if (!this.OpenDatabase())
        {
            // When the database cannot be opened, both dictionaries and the stamp keep their
            // previous values.
            return false;
        }


        try
        {
            this.loadedLanguage = pLang;
            this.mainTranslations = new Dictionary<string, string>();
            List<dbTranslation> list = this.database.Query<dbTranslation>(dbTranslation.QueryCommand(), new object[0]);
            // Starts from the stored stamp, so the stamp only grows. Example: a stored 100 with
            // rows stamped 90, 150 and 120 leaves 150.
            long num = this.LastUpdateStamp;
            foreach (dbTranslation dbTranslation in list)
            {
                string text = null;
                // The column is chosen per row from pLang; any other code ends the load with
                // false.
                switch (pLang)
                {
                    case "fr":
                        text = dbTranslation.fr;
                        break;
                    case "en":
                        text = dbTranslation.en;
                        break;
                    case "de":
                        text = dbTranslation.de;
                        break;
                    default:
                        return false;
                }
                // The value is whatever the chosen column holds for this row, including null.
                this.mainTranslations.Add(dbTranslation.key, text);
                if (dbTranslation.timestamp > num)
                {
                    num = Convert.ToInt64(dbTranslation.timestamp);
                }
            }
            if (num > this.LastUpdateStamp)
            {
                this.LastUpdateStamp = num;
            }
        }
        catch (Exception)
        {
        }

        this.CloseDatabase();
        return true;
    }

    /// <summary>
    /// Reads the stamp as a Windows file time in UTC, so a stamp of 0 gives the file-time epoch.
    /// </summary>
    public DateTime LastUpdated => DateTime.FromFileTimeUtc(this.LastUpdateStamp);

    public long LastUpdateStamp
    {
        // Kept in the config store, so it outlives the process; it reads 0 when never set.
        get => core2.smobile.configStore.GetLong("translationDBVersion", 0L);
        set => core2.smobile.configStore.SetLong("translationDBVersion", value);
    }

    #endregion



    #region "Translation Methods"

    public void LoadTranslationsAsync(Translation[] pArray, Action pCallback)
    {
        // The storing runs on a thread-pool thread, and pCallback is posted to the UI thread only
        // after the storing finishes.
        Task.Run(delegate ()
        {
            core2.smobile.NumberFormatter.StoreTranslations(pArray);
            core2.smobile.ApiUrls.RunOnUIThread(pCallback);
        });


    }

    /// <summary>
    /// The fetched texts, in the current language, become the Oo dictionary.
    /// </summary>
    private void StoreTranslations(Translation[] pArray)
    {
        string lang = this.GetCurrentLanguage();
        Dictionary<string, string> translations = new Dictionary<string, string>();
        foreach (Translation translation in pArray)
        {
            // A repeated key keeps the text of its last occurrence.
            translations[translation.key] = translation.Get(lang);
        }
        // A single assignment swaps in the whole dictionary, so readers see either the old set or
        // the new one.
        this.Translations = translations;
    }

    public bool HasTranslation(string pKey)
    {
        // Only the Main dictionary is checked; null or empty keys give false.
        if (string.IsNullOrEmpty(pKey))
        {
            return false;
        }
        return this.mainTranslations.ContainsKey(pKey);
    }

    public string Translate(string pKey, core2.Dict pDict)
    {

        // Null gives an empty string and the empty key is returned as is. A key with no entry in
        // the chosen dictionary, or a Dict other than Main or Oo, comes back unchanged.
        if (pKey == null)
        {
            return string.Empty;
        }
        if (pKey == string.Empty)
        {
            return pKey;
        }
        switch (pDict)
        {
            case core2.Dict.Main:
                if (this.mainTranslations == null || !this.mainTranslations.ContainsKey(pKey))
                {
                    return pKey;
                }
                return this.mainTranslations[pKey];
            case core2.Dict.Oo:
                if (this.Translations == null || !this.Translations.ContainsKey(pKey))
                {
                    return pKey;
                }
                return this.Translations[pKey];
        }
        return pKey;
    }

        #endregion
}
