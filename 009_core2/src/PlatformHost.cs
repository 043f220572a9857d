/*
 * Supplies the shared part of the app host. It picks service hosts, pinned keys, labels and page
 * paths from the core2.smobile environment flags, the stored line setting and the current
 * language, then joins them with string table entries into URLs and keys. Subclasses supply the
 * abstract members for alerts, threading, timers, file reading and build data. The concrete
 * methods here call them, for example SystemAlert from the message helpers and GetAppVersion from
 * the headers and the log. The environment methods usually test demo first, then test, tstc and
 * production, so the first flag that is set decides the result. Several helpers read
 * core2.smobile.configStore, AppSettings or NumberFormatter, so those must be in place before the
 * helpers are called.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using core2;

/// <summary>
/// Base class for each platform's host. The constructor only passes the mobile object on to
/// ControllerBase, and the transaction path below is the only field.
/// </summary>
abstract class PlatformHost: ControllerBase
{
    public PlatformHost(smobile pMobile): base(pMobile)
    {
    }
    /// <summary>
    /// Path on the Snet host where a finished SAML transaction is sent back.
    /// </summary>
    public readonly string kFacebookTransactionEnded2 = "/SNET4/TransactionEnded";
    /// <summary>
    /// Empty hooks that subclasses may override to mark the start and end of network work; on this
    /// base class they do nothing.
    /// </summary>
    public virtual void EnterNetworkActivity()
    {
    }
    public virtual void LeaveNetworkActivity()
    {
    }
    /// <summary>
    /// Shows pMessage in a one-button alert whose title and button text come from the string table,
    /// translated with the main dictionary. No dismiss callback is passed, so nothing runs after
    /// the user closes it.
    /// </summary>
    public virtual void ShowSystemMessage(string pMessage)
    {
        SystemAlert(TranslationExtensions.Translate(StringTable.GetString(24109), core2.Dict.Main), pMessage, TranslationExtensions.Translate(StringTable.GetString(24067), core2.Dict.Main), null);
    }
    /// <summary>
    /// A null message shows nothing at all, while an empty string still opens the alert with an
    /// empty body.
    /// </summary>
    public virtual void ShowMaintenanceScreen(string pMessage = null)
    {
        if(pMessage == null)
        {
            return;
        }
        SystemAlert(TranslationExtensions.Translate(StringTable.GetString(24073), core2.Dict.Main), pMessage, TranslationExtensions.Translate(StringTable.GetString(24095), core2.Dict.Main), null);
    }
    /// <summary>
    /// Builds a new dictionary on every call. DeviceInfoBase.Now is formatted with the invariant
    /// culture, so the timestamp text does not change with the device locale. Device and device
    /// name go through SanitizeOrDefault, so an empty or fully stripped value becomes the default
    /// string. The initializer adds each key with Add, so two equal key strings would throw
    /// ArgumentException.
    /// </summary>
    public virtual Dictionary<string, string> GetHTTPClientHeaders()
    {
        return new Dictionary<string, string>() {{StringTable.GetString(24165), core2.smobile.AppSettings.GetPlatform ()}, {StringTable.GetString(24187), core2.smobile.AppSettings.GetPlatformVersion ()}, {StringTable.GetString(24145), this.SanitizeOrDefault(core2.smobile.AppSettings.GetDevice ())}, {StringTable.GetString(24225), this.SanitizeOrDefault(core2.smobile.AppSettings.GetDeviceName ())}, {StringTable.GetString(24244), core2.smobile.AppSettings.GetLocalization ()}, {StringTable.GetString(24206), DeviceInfoBase.Now.ToString(StringTable.GetString(24292), CultureInfo.InvariantCulture)}, {StringTable.GetString(24317), GetAppVersion ()}, {StringTable.GetString(24273), core2.smobile.AppSettings.IsHorizontal() ? StringTable.GetString(24362) : StringTable.GetString(24356)}, {StringTable.GetString(24360), core2.smobile.AppSettings.GetDensityIndicator().ToString()}};
    }
    /// <summary>
    /// Returns the default table string for null or empty input, and also when
    /// StripUnsafeCharacters removes every character; otherwise it returns the stripped text. A
    /// value made only of removed characters therefore comes back as the default, never as an empty
    /// string.
    /// </summary>
    public string SanitizeOrDefault(string pValue)
    {
        if(string.IsNullOrEmpty(pValue))
        {
            return StringTable.GetString(24383);
        }
        string sanitized = this.StripUnsafeCharacters(pValue);
        if(!string.IsNullOrEmpty(sanitized))
        {
            return sanitized;
        }
        return StringTable.GetString(24383);
    }
    /// <summary>
    /// Reads the whole file into memory at once; a missing file makes File.ReadAllBytes throw
    /// FileNotFoundException.
    /// </summary>
    public virtual byte[] ReadFileByteArray(string pF)
    {
        return File.ReadAllBytes(pF);
    }
    public abstract void UpdateApplication();
    protected abstract bool HasNetworkConnectivity();
    /// <summary>
    /// Public entry point to the protected HasNetworkConnectivity check that each subclass must
    /// supply.
    /// </summary>
    public bool IsNetworkAvailable()
    {
        return HasNetworkConnectivity();
    }
    /// <summary>
    /// Defaults to true, so a subclass that does not override it is treated as being on mobile
    /// data.
    /// </summary>
    public virtual bool IsMobileData()
    {
        return true;
    }
    public abstract void SystemAlert(string pTitle, string pContent, string pButton, Action dismissedCB = null);
    public abstract void SystemPrompt(string pTitle, string pContent, string pOkButton, string pCancelButton, Action okCB = null, Action cancelCB = null);
    /// <summary>
    /// Hashes the UTF-8 bytes of pValue with SHA-512, giving 64 bytes, and turns them into text
    /// with encryption.ByteArrayToString. A null pValue makes Encoding.GetBytes throw.
    /// </summary>
    public string ComputeSha512Hash(string pValue)
    {
        SHA512 sha = new SHA512Managed();
        byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(pValue));
        return core2.encryption.ByteArrayToString(hash);
    }
    /// <summary>
    /// Hashes pValue with sha2, appends the uid from configStore to that hash text, and hashes the
    /// result again. The same input therefore gives different results for different uids. Swapping
    /// the order of hash and uid would change every result.
    /// </summary>
    public string ComputeSaltedHash(string pValue)
    {
        string uid = core2.smobile.configStore.GetRequiredUid();
        return core2.encryption.sha2(core2.encryption.sha2(pValue) + uid);
    }
    /// <summary>
    /// Removes every match of the table pattern. Regex.Replace throws on a null pValue, and
    /// SanitizeOrDefault checks for null and empty before calling this.
    /// </summary>
    public string StripUnsafeCharacters(string pValue)
    {
        return Regex.Replace(pValue, StringTable.GetString(24327), string.Empty);
    }
    /// <summary>
    /// Fills the table template with four values: the build date as text relative to the server's
    /// current time, the environment label, the app version and the build ref. It throws whenever
    /// GetEnvironmentLabel finds no environment flag set.
    /// </summary>
    public string GetBuildInfo()
    {
        return string.Format(StringTable.GetString(24341), DateTimeExtensions.ToFullRelativeString(GetBuildDate(), RelativeDate.ServerNow), this.GetEnvironmentLabel(), GetAppVersion(), GetBuildRef());
    }
    /// <summary>
    /// Returns false without writing when configStore is not yet set. Otherwise it puts two header
    /// lines before the entry, the local time in the current culture's default format and the app
    /// version. It then returns whatever WriteFileContents reports for the fixed file name.
    /// </summary>
    public bool WriteLogEntry(string pEntry)
    {
        if(core2.smobile.configStore == null)
        {
            return false;
        }
        string header = StringTable.GetString(24428) + DateTime.Now.ToString() + Environment.NewLine;
        header += StringTable.GetString(24447) + GetAppVersion() + Environment.NewLine;
        return core2.smobile.configStore.WriteFileContents(StringTable.GetString(24399), header + pEntry);
    }
    /// <summary>
    /// Reads a fixed file and deletes it after a non-null read, so the next call returns an empty
    /// string. A missing file also gives an empty string. A read that returns null leaves the file
    /// in place and returns null.
    /// </summary>
    public string ConsumePendingFile()
    {
        if(core2.smobile.configStore.FileExists(StringTable.GetString(24404)) == false)
        {
            return string.Empty;
        }
        string content = core2.smobile.configStore.GetFileContents(StringTable.GetString(24404));
        if(!(content == null))
        {
            core2.smobile.configStore.DeleteFile(StringTable.GetString(24404));
        }
        return content;
    }
    /// <summary>
    /// Defaults to false; subclasses override it to report the screen reader state.
    /// </summary>
    public virtual bool IsVoiceOverActive()
    {
        return false;
    }
    /// <summary>
    /// Picks the host from the first flag that is set, in the order demo, bistest, test, tstc,
    /// production. For test and tstc the line suffix goes between a fixed start and end, so the
    /// stored line setting changes those two hosts. With no flag set it throws. The suffix is read
    /// from configStore even when the chosen branch does not use it.
    /// </summary>
    public virtual string GetWebServiceHost()
    {
        string line = this.GetLineSuffix();
        if(core2.smobile.isDemo)
        {
            return StringTable.GetString(24481);
        }
        if(core2.smobile.isBistest)
        {
            return StringTable.GetString(24507);
        }
        if(core2.smobile.isTest)
        {
            return StringTable.GetString(24467) + line + StringTable.GetString(24547);
        }
        if(core2.smobile.isTstc)
        {
            return StringTable.GetString(24554) + line + StringTable.GetString(24547);
        }
        if(core2.smobile.isProduction)
        {
            return StringTable.GetString(24570);
        }
        throw new System.Exception(StringTable.GetString(24526));
    }
    /// <summary>
    /// Follows the same pattern as GetWebServiceHost but has no bistest branch, so when isBistest
    /// is the only flag set it reaches the throw.
    /// </summary>
    public virtual string GetSnetHost()
    {
        string line = this.GetLineSuffix();
        if(core2.smobile.isDemo)
        {
            return StringTable.GetString(23607);
        }
        if(core2.smobile.isTest)
        {
            return StringTable.GetString(23561) + line + StringTable.GetString(23572);
        }
        if(core2.smobile.isTstc)
        {
            return StringTable.GetString(23651) + line + StringTable.GetString(23572);
        }
        if(core2.smobile.isProduction)
        {
            return StringTable.GetString(23662);
        }
        throw new System.Exception(StringTable.GetString(23617));
    }
    /// <summary>
    /// The onboarding API host whose key is pinned, and that key, for the current environment;
    /// anything but test and tstc uses the production pair.
    /// </summary>
    public string GetPinnedHost()
    {
        return core2.smobile.isTest ? CONFIG.TEST_OO_API_HOST : core2.smobile.isTstc ? CONFIG.TSTC_OO_API_HOST : CONFIG.PROD_OO_API_HOST;
    }
    /// <summary>
    /// Tests the flags in the same order as GetPinnedHost, so the host and the key always come from
    /// the same environment pair.
    /// </summary>
    public string GetPinnedFingerprint()
    {
        return core2.smobile.isTest ? CONFIG.TEST_OO_API_PUB_KEY_PINNING : core2.smobile.isTstc ? CONFIG.TSTC_OO_API_PUB_KEY_PINNING : CONFIG.PROD_OO_API_PUB_KEY_PINNING;
    }
    /// <summary>
    /// Appends a fixed path to GetWebServiceHost, so it throws in the same case.
    /// </summary>
    public string GetWebServiceBaseUrl()
    {
        return this.GetWebServiceHost() + StringTable.GetString(23722);
    }
    /// <summary>
    /// Test and tstc labels end with the line suffix in upper case. With line setting 0 or any
    /// unknown value the suffix is empty and the label is just the base text.
    /// </summary>
    string GetEnvironmentLabel()
    {
        if(core2.smobile.isDemo)
        {
            return StringTable.GetString(23740);
        }
        if(core2.smobile.isTest)
        {
            return StringTable.GetString(23687) + this.GetLineSuffix().ToUpper();
        }
        if(core2.smobile.isTstc)
        {
            return StringTable.GetString(23690) + this.GetLineSuffix().ToUpper();
        }
        if(core2.smobile.isProduction)
        {
            return StringTable.GetString(23693);
        }
        throw new System.Exception(StringTable.GetString(23696));
    }
    /// <summary>
    /// Reads the stored line number, which defaults to 0 when absent. The values 1 and 2, the same
    /// numbers as settings.APP_LINE_BUC and APP_LINE_CIR, map to their table strings, and any other
    /// value gives the empty string held in line.
    /// </summary>
    string GetLineSuffix()
    {
        string line = string.Empty;
        long lineSetting = core2.smobile.configStore.GetLong(StringTable.GetString(23799), 0);
        if(lineSetting == 1)
        {
            return StringTable.GetString(23806);
        }
        if(lineSetting == 2)
        {
            return StringTable.GetString(23746);
        }
        return line;
    }
    /// <summary>
    /// Only demo gets its own prefix; every other environment, production included, shares one.
    /// </summary>
    public string GetEnvironmentPrefix()
    {
        if(core2.smobile.isDemo)
        {
            return StringTable.GetString(23750);
        }
        return StringTable.GetString(23768);
    }
    /// <summary>
    /// Unlike the host methods it never throws: production, bistest and the case with no flag set
    /// all get the last string.
    /// </summary>
    public string GetClientEnvironmentName()
    {
        if(core2.smobile.isDemo)
        {
            return StringTable.GetString(23852);
        }
        if(core2.smobile.isTest)
        {
            return StringTable.GetString(23827);
        }
        if(core2.smobile.isTstc)
        {
            return StringTable.GetString(23930);
        }
        return StringTable.GetString(23969);
    }
    /// <summary>
    /// This method and the two after it use the same rule: test and tstc each get their own string,
    /// and every other environment gets the last one.
    /// </summary>
    public string GetTestStageName()
    {
        if(core2.smobile.isTest)
        {
            return StringTable.GetString(23940);
        }
        if(core2.smobile.isTstc)
        {
            return StringTable.GetString(23966);
        }
        return StringTable.GetString(24048);
    }
    public string GetTestLabel()
    {
        if(core2.smobile.isTest)
        {
            return StringTable.GetString(24006);
        }
        if(core2.smobile.isTstc)
        {
            return StringTable.GetString(23089);
        }
        return StringTable.GetString(23068);
    }
    public string GetTestStage()
    {
        if(core2.smobile.isTest)
        {
            return StringTable.GetString(23119);
        }
        if(core2.smobile.isTstc)
        {
            return StringTable.GetString(23182);
        }
        return StringTable.GetString(23245);
    }
    /// <summary>
    /// Joins prefix, a table separator and pPath. PrefixWithEnvironmentAlt below differs only in
    /// the separator string.
    /// </summary>
    public string PrefixWithEnvironment(string pPath)
    {
        return this.GetEnvironmentPrefix() + StringTable.GetString(23308) + pPath;
    }
    public string PrefixWithEnvironmentAlt(string pPath)
    {
        return this.GetEnvironmentPrefix() + StringTable.GetString(23405) + pPath;
    }
    /// <summary>
    /// Uses the same separator twice, so the result reads prefix, separator, language code,
    /// separator, path.
    /// </summary>
    public string BuildScopedPath(string pPath)
    {
        return this.GetEnvironmentPrefix() + StringTable.GetString(23423) + this.GetAppLineCode() + StringTable.GetString(23423) + pPath;
    }
    /// <summary>
    /// Keeps the current language when it equals one of the three table values. Any other language
    /// maps to the same code as the second branch, so every caller gets one of only three codes.
    /// </summary>
    public string GetAppLineCode()
    {
        string language = core2.smobile.NumberFormatter.GetCurrentLanguage();
        if(language == StringTable.GetString(23421))
        {
            language = StringTable.GetString(23421);
        }
        else if(language == StringTable.GetString(23362))
        {
            language = StringTable.GetString(23362);
        }
        else if(language == StringTable.GetString(23367))
        {
            language = StringTable.GetString(23367);
        }
        else
        {
            language = StringTable.GetString(23362);
        }
        return language;
    }
    /// <summary>
    /// Wraps pPath between a start that includes the language code and a fixed ending; the legal
    /// notice and privacy URLs are built this way.
    /// </summary>
    public string WrapWithLine(string pPath)
    {
        return StringTable.GetString(23364) + this.GetAppLineCode() + StringTable.GetString(23391) + pPath + StringTable.GetString(23389);
    }
    /// <summary>
    /// Maps the language to a URL suffix using its own table pairs; an unknown language gets the
    /// same suffix as the second branch. The suffix goes after pPath and before the fixed ending.
    /// </summary>
    public string BuildLineUrl(string pPath)
    {
        string suffix = core2.smobile.NumberFormatter.GetCurrentLanguage();
        if(suffix == StringTable.GetString(23463))
        {
            suffix = StringTable.GetString(23470);
        }
        else if(suffix == StringTable.GetString(23460))
        {
            suffix = StringTable.GetString(23474);
        }
        else if(suffix == StringTable.GetString(23465))
        {
            suffix = StringTable.GetString(23478);
        }
        else
        {
            suffix = StringTable.GetString(23474);
        }
        return StringTable.GetString(23482) + pPath + suffix + StringTable.GetString(23539);
    }
    /// <summary>
    /// Escapes pValue with Uri.EscapeDataString, which throws on null, then fills one of two
    /// templates: demo and test share one, and every other environment uses the other.
    /// </summary>
    public string BuildEncodedUrl(string pValue)
    {
        string encoded = Uri.EscapeDataString(pValue);
        if(core2.smobile.isDemo || core2.smobile.isTest)
        {
            return string.Format(StringTable.GetString(23542), encoded);
        }
        return string.Format(StringTable.GetString(22565), encoded);
    }
    /// <summary>
    /// Calls through core2.smobile.ApiUrls instead of this object, as do the alternate prefix and
    /// strategy methods below, so results follow whatever host that property holds.
    /// </summary>
    public string GetCurrentEnvironmentPrefix()
    {
        return (core2.smobile.ApiUrls.PrefixWithEnvironment(StringTable.GetString(22544)));
    }
    public string GetAlternateEnvironmentPrefix()
    {
        return (core2.smobile.ApiUrls.PrefixWithEnvironmentAlt(StringTable.GetString(22628)));
    }
    /// <summary>
    /// Maps each of the nine listed strategies to its key and passes the key through
    /// PrefixWithEnvironmentAlt. Any other value leaves the key empty, so the result is just the
    /// prefix plus the separator.
    /// </summary>
    public string GetRoboStrategyName(RoboPreciseInvestStrategyTypeEnum pStrategy)
    {
        string strategyKey = string.Empty;
        switch(pStrategy)
        {
            case RoboPreciseInvestStrategyTypeEnum.ROBO_STRATEGY_10_90:
            {
                strategyKey = StringTable.GetString(22645);
                break;
            }

            case RoboPreciseInvestStrategyTypeEnum.ROBO_STRATEGY_20_80:
            {
                strategyKey = StringTable.GetString(22600);
                break;
            }

            case RoboPreciseInvestStrategyTypeEnum.ROBO_STRATEGY_30_70:
            {
                strategyKey = StringTable.GetString(22691);
                break;
            }

            case RoboPreciseInvestStrategyTypeEnum.ROBO_STRATEGY_40_60:
            {
                strategyKey = StringTable.GetString(22710);
                break;
            }

            case RoboPreciseInvestStrategyTypeEnum.ROBO_STRATEGY_50_50:
            {
                strategyKey = StringTable.GetString(22665);
                break;
            }

            case RoboPreciseInvestStrategyTypeEnum.ROBO_STRATEGY_60_40:
            {
                strategyKey = StringTable.GetString(22684);
                break;
            }

            case RoboPreciseInvestStrategyTypeEnum.ROBO_STRATEGY_70_30:
            {
                strategyKey = StringTable.GetString(22775);
                break;
            }

            case RoboPreciseInvestStrategyTypeEnum.ROBO_STRATEGY_80_20:
            {
                strategyKey = StringTable.GetString(22730);
                break;
            }

            case RoboPreciseInvestStrategyTypeEnum.ROBO_STRATEGY_90_10:
            {
                strategyKey = StringTable.GetString(22749);
                break;
            }

        }
        return (core2.smobile.ApiUrls.PrefixWithEnvironmentAlt(strategyKey));
    }
    public string GetLegalNoticeUrl()
    {
        return (this.WrapWithLine(StringTable.GetString(22832)));
    }
    public string GetPrivacyUrl()
    {
        return (this.WrapWithLine(StringTable.GetString(22844)));
    }
    public string GetHelpUrl()
    {
        return (this.BuildLineUrl(StringTable.GetString(22784)));
    }
    /// <summary>
    /// Places the language code between the environment prefix with a fixed piece and a fixed
    /// ending; no caller-supplied part is added.
    /// </summary>
    public string GetDocumentationPath()
    {
        return this.GetEnvironmentPrefix() + StringTable.GetString(22793) + this.GetAppLineCode() + StringTable.GetString(22799);
    }
    public string GetSupportPath()
    {
        return (StringTable.GetString(22804) + this.GetAppLineCode() + StringTable.GetString(22897));
    }
    /// <summary>
    /// Two language matches pick their own suffix and every other language gets the fallback; the
    /// result is a fixed start followed by that suffix.
    /// </summary>
    public string GetDebugInfo()
    {
        string suffix = core2.smobile.NumberFormatter.GetCurrentLanguage();
        if(suffix == StringTable.GetString(22908))
        {
            suffix = StringTable.GetString(22859);
        }
        else if(suffix == StringTable.GetString(22849))
        {
            suffix = StringTable.GetString(22857);
        }
        else
        {
            suffix = StringTable.GetString(22863);
        }
        return (StringTable.GetString(22861) + suffix);
    }
    public string GetContactPath()
    {
        return (StringTable.GetString(22967) + this.GetAppLineCode() + StringTable.GetString(22924));
    }
    /// <summary>
    /// A null pLanguage falls back to GetAppLineCode, while any other value, including the empty
    /// string, is used as given. The code is upper-cased with the current culture and joined to the
    /// client environment name.
    /// </summary>
    internal string BuildUpperCaseKey(string pLanguage)
    {
        string language = pLanguage;
        if(pLanguage == null)
        {
            language = this.GetAppLineCode();
        }
        string code = language;
        return this.GetClientEnvironmentName() + StringTable.GetString(23015) + code.ToUpper();
    }
    internal string BuildUpperCaseLineKey()
    {
        return this.GetClientEnvironmentName() + StringTable.GetString(23035) + this.GetAppLineCode().ToUpper();
    }
    internal string BuildNamedKey(string pName)
    {
        return this.GetClientEnvironmentName() + StringTable.GetString(22990) + pName;
    }
    internal string BuildUpperCaseNameKey()
    {
        return this.GetClientEnvironmentName() + StringTable.GetString(22997) + this.GetAppLineCode().ToUpper();
    }
    internal string GetBaseKeyPrefix()
    {
        return this.GetClientEnvironmentName() + StringTable.GetString(22057);
    }
    /// <summary>
    /// Starts from GetBaseKeyPrefix, so the two parts follow that prefix's own ending; the other
    /// key builders join directly onto the client environment name.
    /// </summary>
    internal string BuildTwoPartKey(string pFirst, string pSecond)
    {
        return this.GetBaseKeyPrefix() + StringTable.GetString(22066) + pFirst + StringTable.GetString(22017) + pSecond;
    }
    internal string BuildThreePartKey(string pFirst, string pSecond, string pThird)
    {
        return this.GetClientEnvironmentName() + StringTable.GetString(22035) + pFirst + StringTable.GetString(22114) + pSecond + StringTable.GetString(22121) + pThird;
    }
    internal string GetStaticKey()
    {
        return this.GetClientEnvironmentName() + StringTable.GetString(22131);
    }
    /// <summary>
    /// Starts from one of two table strings chosen by isDemo instead of the client environment
    /// name, then adds the language code between fixed pieces.
    /// </summary>
    internal string BuildDemoKey()
    {
        return (core2.smobile.isDemo ? StringTable.GetString(22103) : StringTable.GetString(22137)) + StringTable.GetString(22185) + this.GetAppLineCode() + StringTable.GetString(22244);
    }
    internal string GetTrailingKey()
    {
        return this.GetClientEnvironmentName() + StringTable.GetString(22254);
    }
    /// <summary>
    /// Schedules the work through ApiUrls.DelayedExecution and returns at once. When the delay
    /// ends, the authentication type is set to None before the app returns home, so the home screen
    /// is reached with no authentication type set.
    /// </summary>
    public void ScheduleDelayedLogout(double pMilliSeconds)
    {
        core2.smobile.ApiUrls.DelayedExecution(pMilliSeconds, () =>
        {
            core2.smobile.eventRouter.SetAuthType(AuthenticationType.None);
            core2.smobile.Navigator.ReturnToHome();
        }
        );
    }
    /// <summary>
    /// Members that each platform subclass must supply; the concrete methods above depend on
    /// GetAppVersion, GetBuildDate, GetBuildRef and SystemAlert.
    /// </summary>
    public abstract string ReadFile(string pF);
    public abstract string GetAppVersion();
    public abstract DateTime GetBuildDate();
    public abstract string GetBuildRef();
    public abstract void RunOnUIThread(Action pCB);
    public abstract void DelayedExecution(double pMilliSeconds, Action pCB);
    public abstract void BlankScreen();
    public abstract void Unblank();
}
