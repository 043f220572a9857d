/*
 * Persists app settings, flags and tokens as strings through abstract key-value and file hooks
 * that a platform subclass implements. Every named value is run through BuildKey before it reaches
 * RetrieveStringValue, StoreStringValue or RemoveVariable. Numbers and booleans are layered on top
 * as parsed strings via GetLong and SetLong. Init marks a first launch and stores a fresh id when
 * no push token exists. The PIN and biometrics flag setters also dispatch events through smobile,
 * and CatchEvent clears the PIN flag in response to certain convention events.
 */
using System;
using System.IO;
using core2;
using SQLite;

internal abstract class StorageStateBase : ControllerBase
{
    public const string StorageUid = "STORAGE_UID";

    public const string StorageMid = "STORAGE_MID";

    public const string PushToken = "PUSH_TOKEN";

    public const string PushTokenHash = "PUSH_TOKEN_HASH";

    public const string PinConfigured = "PIN_CONFIGURED";

    public const string BiometricsConfigured = "BIOMETRICS_CONFIGURED";

    public const string BulletOrder = "bulletOrder";

    public const string DortelioLastProductUsed = "DORTELIO_LAST_PRODUCT_USED";

    public const string OoSelectedPackage = "OO_SELECTED_PACKAGE";

    public const string OoResponses = "OO_RESPONSES";

    public const string OoStep = "OO_STEP";

    public const string OoPhoneToken = "OO_PHONE_TOKEN";

    public const string ScanBotIos = "ScanBotIos";

    public const string ScanBotAndroid = "ScanBotAndroid";

    public const string FirstConnected = "FIRST_CONNECTED";

    public const string LastVibrationTimestamp = "LAST_VIBRATION_TIMESTAMP";

    public const string AppMode = "APP_MODE";

    public const string AppLine = "APP_LINE";

    /// <summary>
    /// Set only by Init, when no push token was stored yet; nothing in this class sets it back to
    /// false.
    /// </summary>
    public bool IsFirstLaunch { get; private set; }

    /// <summary>
    /// While set, screens show their debug details (raw amounts and the like).
    /// </summary>
    public bool IsDebugMode { get; set; }

    /// <summary>
    /// Goes through the shared configStore instance rather than this one, stored as a 0/1 flag via
    /// GetFlag and SetFlag.
    /// </summary>
    public bool BiometricsOptIn
    {
        get
        {
            return core2.smobile.configStore.GetFlag(StringTable.GetString(16394));
        }
        set
        {
            core2.smobile.configStore.SetFlag(StringTable.GetString(16412), value);
        }
    }

    /// <summary>
    /// Raw storage hooks that callers reach with keys already built by BuildKey; the methods below
    /// treat a null result as an absent entry.
    /// </summary>
    protected abstract string RetrieveStringValue(string pName);

    protected abstract void StoreStringValue(string pName, string pValue);

    protected abstract void RemoveVariable(string pName);

    public abstract bool UserHasBiometrics();

    public abstract string GetFileContents(string pFilename);

    public abstract string GetFileContentsFromAppData(string pPath);

    public abstract byte[] GetRawFileContents(string pFilename);

    public abstract bool FileExists(string pFilename);

    public abstract bool AssetExists(string pPath);

    public abstract bool WriteFileContents(string pFilename, string pContent);

    public abstract bool WriteFileContents(string pFilename, byte[] pContent);

    public abstract SQLiteConnection OpenSQLiteDB(string pFilename, bool pBuiltInDB = true);

    public abstract void CopyFileFromAppDataToStorage(string pFilename);

    public abstract bool CopyFileFromAppDataToStorageIfNewer(string pFilename);

    public abstract string GetPathForFilename(string pFilename);

    public StorageStateBase(smobile pParser)
        : base(pParser)
    {
    }

    public override void Init()
    {
        base.Init();
        // A missing push token is taken as the first-launch signal, and a fresh id is generated at
        // that point.
        if (GetPushToken() == null)
        {
            IsFirstLaunch = true;
            StoreNewUid();
        }
    }

    public void StoreNewUid()
    {
        // Formats a new Guid with a string-table format specifier; calling this again replaces the
        // previous id.
        StoreStringValue(BuildKey(StringTable.GetString(16502)), Guid.NewGuid().ToString(StringTable.GetString(16450)));
    }

    /// <summary>
    /// The device key: the id StoreNewUid stored at first launch.
    /// </summary>
    public string GetDeviceKey()
    {
        return RetrieveStringValue(BuildKey(StringTable.GetString(16502)));
    }

    protected string BuildKey(string pName)
    {
        // Combines the constant 3 with the name through a string-table format, so the same name
        // always maps to the same stored key.
        return string.Format(StringTable.GetString(16448), 3, pName);
    }

    public bool HasStoredToken()
    {
        return RetrieveStringValue(BuildKey(StringTable.GetString(16460))) != null;
    }

    public string GetRequiredUid()
    {
        string text = RetrieveStringValue(BuildKey(StringTable.GetString(16472)));
        if (text == null)
        {
            throw new Exception(StringTable.GetString(16548));
        }
        return text;
    }

    public void SetPushToken(string pValue)
    {
        if (HasStoredToken())
        {
            // The result is discarded: the call only serves to throw when a token already exists
            // but the required id entry is missing, which stops the store below from running.
            GetRequiredUid();
        }

        StoreStringValue(BuildKey(StringTable.GetString(16517)), pValue);
    }

    public bool HasPinConfigured()
    {
        return RetrieveStringValue(BuildKey(StringTable.GetString(16529))) != null;
    }

    public string GetPushToken()
    {
        return RetrieveStringValue(BuildKey(StringTable.GetString(16541)));
    }

    public bool IsBiometricsConfigured()
    {
        return GetFlag(StringTable.GetString(16617));
    }

    public void SetPinConfigured(bool pValue)
    {
        string iD = StringTable.GetString(16634);
        // The flag is stored before dispatching, so listeners of ReadyEvent or ClosedEvent read
        // the updated value.
        SetFlag(iD, pValue);
        if (pValue)
        {
            core2.smobile.DispatchEvent(new ReadyEvent());
        }
        else
        {
            core2.smobile.DispatchEvent(new ClosedEvent());
        }
    }

    public void SetBiometricsConfigured(bool pValue)
    {
        string iD = StringTable.GetString(16587);
        SetFlag(iD, pValue);
        if (pValue)
        {
            core2.smobile.DispatchEvent(new OpenedEvent());
        }
        else
        {
            core2.smobile.DispatchEvent(new ResetEvent());
        }
    }

    public void RequestBiometricsPrompt(IViewPresenter pPresenter)
    {
        // Prompts only when the device supports biometrics and the config store reports none set
        // up; the authentication result is ignored.
        if (core2.smobile.biometricStore.CanUseBiometrics && !core2.smobile.configStore.UserHasBiometrics())
        {
            core2.smobile.biometricStore.Authenticate(pPresenter, (bool pResult) => { }, false);
        }
    }

    public void SaveBulletOrder(string[] pValue)
    {
        // Stored as one joined string, then the original array is broadcast so listeners get it
        // without re-reading storage.
        StoreStringValue(BuildKey(StringTable.GetString(16712)), string.Join(StringTable.GetString(16724), pValue));
        core2.smobile.DispatchEvent(new StringArrayEvent(pValue));
    }

    public LTProduct GetSelectedProduct()
    {
        // Stored as a long; it defaults to 1 when unset and is narrowed to int before the enum
        // cast.
        return (LTProduct)(int)GetLong(StringTable.GetString(16815), 1L);
    }

    public void SetSelectedProduct(LTProduct pLastProductUsed)
    {
        SetLong(StringTable.GetString(16772), (int)pLastProductUsed);
    }

    internal bool IsVibrationDue()
    {
        // The elapsed time since the last recorded timestamp must exceed 86400. When none was
        // recorded, GetLong yields 0, so the gap is the whole current Unix time and the vibration
        // is due. Convert.ToInt32 throws if the difference is outside int range.
        return Convert.ToInt32(DateTimeExtensions.ToUnixTime(DateTime.Now) - GetLong(StringTable.GetString(16865))) > 86400;
    }

    internal void RecordVibrationTimestamp()
    {
        SetLong(StringTable.GetString(16888), DateTimeExtensions.ToUnixTime(DateTime.Now));
    }

    public bool GetFlag(string pName)
    {
        // Only stored text parsing to 1 counts as true; absent or empty reads as 0, and
        // non-numeric text makes long.Parse throw.
        return GetLong(pName) == 1;
    }

    public void SetFlag(string pName, bool pValue)
    {
        string pName2 = pName;
        // true becomes 1 and false becomes 0, matching what GetFlag reads back.
        long pValue2 = ((!pValue) ? 0 : 1);
        SetLong(pName2, pValue2);
    }

    public void RemoveStoredValue(string pName)
    {
        RemoveVariable(BuildKey(pName));
    }

    public void StoreValue(string pName, string pValue)
    {
        StoreStringValue(BuildKey(pName), pValue);
    }

    public string RetrieveValue(string pName)
    {
        return RetrieveStringValue(BuildKey(pName));
    }

    public long GetLong(string pName, long pDefault = 0L)
    {
        string text = RetrieveStringValue(BuildKey(pName));
        // Empty is treated like absent and yields the default; for example, GetLong(name, 5) with
        // nothing stored returns 5.
        if (string.IsNullOrEmpty(text))
        {
            return pDefault;
        }
        return long.Parse(text);
    }

    public void SetLong(string pName, long pValue)
    {
        StoreStringValue(BuildKey(pName), pValue.ToString());
    }

    public void SetDouble(string pName, double pValue)
    {
        StoreStringValue(BuildKey(pName), pValue.ToString());
    }

    public double GetDouble(string pName, double pDefault = 0.0)
    {
        return Utilities2.ParseDoubleOrDefault(RetrieveStringValue(BuildKey(pName)), pDefault);
    }

    public bool DeleteFile(string pFilename)
    {
        var pathForFilename = GetPathForFilename(pFilename);
        // Any exception from File.Delete is turned into false, so callers can't tell the cause;
        // File.Delete does not throw for a missing file, so that case returns true.
        try
        {
            File.Delete(pathForFilename);
        }
        catch (Exception)
        {
            return false;
        }
        return true;
    }

    public string GetAppModeKey()
    {
        // Picks one of two string-table keys depending on whether the resources SQLite setting is
        // on.
        if (!core2.smobile.AppSettings.UseResourcesSQLite)
        {
            return StringTable.GetString(16855);
        }
        return StringTable.GetString(24096);
    }

    public string GetAppModeOrEmpty()
    {
        string value = core2.smobile.configStore.RetrieveValue(core2.smobile.configStore.GetAppModeKey());
        // A never-stored mode comes back as an empty string instead of null.
        if (value == null)
        {
            value = string.Empty;
        }
        return value;
    }

    public override void CatchEvent(core2.Event pE)
    {
        base.CatchEvent(pE);
        // Under strong authentication, a convention without a PIN while biometrics are configured
        // clears the PIN flag, which in turn dispatches ClosedEvent.
        if (pE is ConventionEvent && core2.smobile.eventRouter.AuthType == AuthenticationType.Strong && !(pE as ConventionEvent).Convention.hasPIN
         && IsBiometricsConfigured())
        {
            SetPinConfigured(false);
        }
    }
}
