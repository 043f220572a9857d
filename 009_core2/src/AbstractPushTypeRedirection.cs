/*
 * Turns an incoming push into a redirect. A subclass supplies raw string values by key and a body.
 * Initiate reads them into the id, the title, a numeric type, a PushInfo and a navigation callback
 * chosen from the parsed type. It marks the push active only when the required parts are present,
 * and NotifyRedirect later hands the PushInfo to that callback. PushSchedule parses the optional
 * schedule value from the same source and can keep those candidate strings whose base64 MD5 digest
 * equals its stored reference.
 */
using core2;
using System;
using System.Linq;

internal abstract class RedirectablePush {

    private const string TITLE_KEY = "title";
    private const string REF_KEY = "ref";
    private const string TYPE_ID_KEY = "typeId";
    private const string PUSH_ID_KEY = "pushId";
    private const string CONV_CHALLENGE_KEY = "convChallenge";

    /// <summary>
    /// Stays false until Initiate runs and SetupValues passes; subclasses may also set it.
    /// </summary>
    public bool IsActive { get; protected set; } = false;

    /// <summary>
    /// Empty until a check in SetupValues fails; then it holds the message of the first failing
    /// check only, because each check returns at once.
    /// </summary>
    public String ErrorMessage { get; private set; } = String.Empty;
    public int TypeId { get; private set; }
    public string PushId { get; private set; }
    public String Title { get; private set; }

    public PushInfo PushInfo { get; private set; }

    private Action<RedirectWithContext> redirectCB;

    protected abstract String ExtractValue(String pKey);
    protected abstract String ExtractBody();

    /// <summary>
    /// Checks in a fixed order: id, then title, then callback.
    /// </summary>
    private bool SetupValues() {
        if (String.IsNullOrEmpty(PushId)) {
            ErrorMessage = "ERROR CODE: P315_XX";
            return false;
        }
        if (String.IsNullOrEmpty(Title)) {
            ErrorMessage = StringTable.GetString(54880);
            return false;
        }
        if (redirectCB == null) {
            ErrorMessage = "ERROR CODE: P315_YY";
            return false;
        }
        return true;
    }

    /// <summary>
    /// Reads the push from its source; it becomes active only when it has an id, a title and a
    /// redirect.
    /// </summary>
    protected void Initiate() {
        PushId = ExtractValue(PUSH_ID_KEY);
        Title = ExtractValue(TITLE_KEY);
        // The same typeId string is parsed twice: as an int for TypeId and the ID, and as an enum
        // for the redirect. A missing or non-numeric value gives TypeId 0. Enum.TryParse also
        // accepts numeric text, so "5" parses both ways, while an unknown name falls back to
        // DEFAULT.
        TypeId = ExtractInt(ExtractValue(TYPE_ID_KEY)) ?? 0;
        PushTypeEnum type = ExtractTypeEnum(ExtractValue(TYPE_ID_KEY)) ?? PushTypeEnum.DEFAULT;
        // PushSchedule.Parse returns null when the convChallenge value is absent or malformed, so
        // PushInfo.Schedule may be null.
        PushInfo = new PushInfo(type, new ID(ExtractValue(REF_KEY), TypeId), ExtractBody(), PushSchedule.Parse(ExtractValue(CONV_CHALLENGE_KEY)));
        // Must run before SetupValues, which fails when no callback is set.
        redirectCB = RedirectFor(type);
        IsActive = SetupValues();
    }

    /// <summary>
    /// Orders open their detail, account credits their transaction, news and Payconiq pushes their
    /// screens; any other push leads nowhere.
    /// </summary>
    private static Action<RedirectWithContext> RedirectFor(PushTypeEnum pType) {
        switch (pType) {
            case PushTypeEnum.SECURITY_TOTAL_EXECUTION:
            case PushTypeEnum.SECURITY_PARTIAL_EXECUTION:
            case PushTypeEnum.SECURITY_TOTAL_REVERSAL:
            case PushTypeEnum.SECURITY_PARTIAL_REVERSAL:
            case PushTypeEnum.SECURITY_TOTAL_CANCELLATION:
            case PushTypeEnum.SECURITY_PARTIAL_CANCELLATION:
            case PushTypeEnum.SECURITY_ORDER_REFUSED_MANUALLY:
            case PushTypeEnum.SECURITY_CANCEL_INQUIRY_DENIED:
                return smobile.Navigator.RedirectToOrderDetailFromContext;
            case PushTypeEnum.ACCOUNT_CREDIT_EVENT:
                return smobile.Navigator.RedirectToTransactionDetailFromContext;
            case PushTypeEnum.NEWSCENTER_AUTH_REQUEST:
            case PushTypeEnum.NEWSCENTER_SIGNATURE_REQUEST:
                return smobile.Navigator.RedirectToNewsCenter;
            case PushTypeEnum.PAYCONIQ_CREDIT_EVENT:
                return smobile.Navigator.RedirectToPayconiqDashboard;
            default:
                return pContext => { };
        }
    }

    /// <summary>
    /// Returns null instead of throwing on null or unparsable text, so the caller picks a default
    /// with ??.
    /// </summary>
    private PushTypeEnum? ExtractTypeEnum(String pStr) {
        if (pStr == null) return null;
        PushTypeEnum parsedType;
        if (!Enum.TryParse(pStr, out parsedType)) return null;
        return parsedType;
    }

    /// <summary>
    /// Same null-on-failure contract as ExtractTypeEnum, so a missing typeId becomes 0 in Initiate.
    /// </summary>
    private int? ExtractInt(String pStr) {
        if (pStr == null) return null;
        int parsedInt;
        if (!int.TryParse(pStr, out parsedInt)) return null;
        return parsedInt;
    }

    /// <summary>
    /// Builds a fresh context from the current PushInfo on each call. Before Initiate the callback
    /// is null and nothing happens; IsActive is not checked here.
    /// </summary>
    public void NotifyRedirect() {
        var invokationSource = new RedirectWithContext(InvokationSource.push_redirect, PushInfo, RedirectionTarget.none);
        redirectCB?.Invoke(invokationSource);
    }

}

internal class PushInfo {

    public PushInfo(PushTypeEnum pPushType, core2.ID pId, String pBody, PushSchedule pSchedule) {
        PushType = pPushType;
        Id = pId;
        Body = pBody;
        Schedule = pSchedule;
    }

    public PushTypeEnum PushType { get; private set; }
    public core2.ID Id { get; private set; }
    public String Body { get; private set; }
    public PushSchedule Schedule { get; private set; }

}

internal partial class PushSchedule {

    /// <summary>
    /// Integer parsed from the part before the slash.
    /// </summary>
    private int _cduTypeId;
    /// <summary>
    /// Text after the slash; AreSameData compares it with base64 MD5 digests.
    /// </summary>
    private string _b64Ref;

    private PushSchedule(int pCDUTypeId, string pB64Ref) {
        _cduTypeId = pCDUTypeId;
        _b64Ref = pB64Ref;
    }

    /// <summary>
    /// Returns null for null or empty input. Otherwise it returns a possibly empty array of the
    /// matching candidates, reusing one MD5 instance for every candidate.
    /// </summary>
    public string[] FilterByHash(string[] pPossibles) {
        if (pPossibles == null || pPossibles.Length == 0) return null;
        var md5 = System.Security.Cryptography.MD5.Create();
        return pPossibles.Where(str => AreSameData(md5, str)).ToArray();
    }

    private bool AreSameData(System.Security.Cryptography.MD5 pMd5, string pValue) {
        // Hashes the UTF-8 bytes of the value and compares the base64 text exactly, so case and
        // padding must match _b64Ref.
        return Convert.ToBase64String(pMd5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(pValue))) == _b64Ref;
    }

    /// <summary>
    /// Null-aware equality: two nulls match, one null does not, and otherwise both fields must be
    /// equal.
    /// </summary>
    public static bool IsSameSchedule(PushSchedule pData1, PushSchedule pData2) {
        if (pData1 == null && pData2 == null) return true;
        if (pData1 == null && pData2 != null) return false;
        if (pData1 != null && pData2 == null) return false;
        if (pData1._cduTypeId != pData2._cduTypeId) return false;
        if (pData1._b64Ref != pData2._b64Ref) return false;
        return true;
    }

    /// <summary>
    /// Example: "12/abc=" gives type 12 and reference "abc=". "12", "x/abc", "12/" and "1/2/3" all
    /// give null, because the split must yield exactly two parts, with a numeric first part and a
    /// non-empty second part.
    /// </summary>
    public static PushSchedule Parse(string pStr) {
        if (string.IsNullOrEmpty(pStr)) return null;
        var data = pStr.Split('/');
        if (data.Length != 2) return null;
        int cduTypeId;
        if (!int.TryParse(data[0], out cduTypeId)) return null;
        if (string.IsNullOrEmpty(data[1])) return null;
        return new PushSchedule(cduTypeId, data[1]);
    }
}
