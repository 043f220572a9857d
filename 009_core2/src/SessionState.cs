using System;
using System.Collections.Generic;
using System.Linq;
using core2;

internal partial class SessionState : ControllerBase
{
    /// <summary>
    /// Key name for the PIN state; HasUserPin does not read it and compares the agreement's user
    /// type instead.
    /// </summary>
    public const string UserHasPin = "userHasPin";
    private conventionInformation info;
    public byte[] rawData;
    private List<IOfferContext> _offerContext;
    private static DateTime currentServerTime;
    private static long mStartTime;

    public AuthenticationType AuthType { get; private set; }
    public bool IsPinVerified { get; private set; }

    public List<IOfferContext> OfferContexts
    {
        get => _offerContext;
        private set => _offerContext = value;
    }

    public SessionState(smobile pParser) : base(pParser)
    {
        AuthType = AuthenticationType.None;
    }

    public void SetAuthType(AuthenticationType pType)
    {
        SaveAuthenticationType(pType);
    }

    private void SaveAuthenticationType(AuthenticationType pType)
    {
        AuthType = pType;
    }

    public bool HasUserPin()
    {
        if (AuthType != AuthenticationType.None)
        {
            if (info != null)
            {
                if (info.userType != null)
                {
                    // Returns true only when a sign-in type is set, an agreement has arrived and
                    // its user type key matches that string-table entry.
                    return info.userType.key.Equals(StringTable.GetString(16441));
                }
                return false;
            }
            return false;
        }
        return false;
    }

    public bool IsSessionActive()
    {
        // Any sign-in type above None counts, but the session is active only while the core
        // reports no real timeout.
        if (AuthType > 0)
        {
            return core2.smobile.comcore.DidSessionReallyTimeOut() == false;
        }
        return false;
    }

    public bool IsConventionMatch(PushInfo pPush)
    {
        if (!IsSessionActive())
        {
            return false;
        }
        if (pPush != null && pPush.Schedule != null)
        {
            PushSchedule schedule = pPush.Schedule;
            // Assumes an agreement was already received; a missing agreement hash is passed to
            // Parse as null.
            ID iD = info.conventionHash;
            return PushSchedule.IsSameSchedule(schedule, PushSchedule.Parse((iD != null) ? iD.key : null));
        }
        // A push that carries no schedule matches any active session.
        return true;
    }

    public bool HasAcceptedOffer(IOfferContext pOffer)
    {
        if (OfferContexts != null && OfferContexts.Count > 0)
        {
            // True as soon as one stored offer accepts the given offer; false when none have been
            // received yet.
            return OfferContexts.Any((IOfferContext pElt) => pElt.Accept(pOffer));
        }
        return false;
    }

    public conventionInformation GetConventionInfo()
    {
        return info;
    }

    public void RenewSession()
    {
        core2.smobile.comcore.wsRenewSession(Context, wsRenewSessionOutReceived);
    }

    /// <summary>
    /// Ends the session on the server; the sign-in level is dropped whatever the answer, then
    /// pCallback runs.
    /// </summary>
    public void Logout(Action pCallback, bool pBackground)
    {
        core2.smobile.comcore.wsLogout(Context, pBackground, pResponse =>
        {
            core2.smobile.comcore.ReleaseService(Context);
            SetAuthType(AuthenticationType.None);
            pCallback?.Invoke();
        });
    }

    public void SaveAddressForValidation()
    {
        core2.smobile.comcore.wsCDUSaveAddressData(Context, CDUTypeOperationEnum.VALIDATINGSOLICITATION, new CDUAddressData(), new CDUImpactedAccount[0], null, DateTime.MinValue, wsCDUSaveAddressDataOutReceived);
    }

    /// <summary>
    /// Every event reaches the base first; the counter events after it write into the stored
    /// agreement, so a ConventionEvent must come before them.
    /// </summary>
    public override void CatchEvent(core2.Event pE)
    {
        base.CatchEvent(pE);
        if (pE is ConventionEvent)
        {
            info = (pE as ConventionEvent).Convention;
        }
        if (pE is LabelEvent)
        {
            // The event text must be an integer, or int.Parse throws and the count is not updated.
            info.unreadDocMessages = int.Parse((pE as LabelEvent).Text);
        }
        if (pE is TextEvent)
        {
            info.unreadInboxMessages = int.Parse((pE as TextEvent).Text);
        }
        if (pE is TitleEvent)
        {
            info.unreadMessages = int.Parse((pE as TitleEvent).Text);
        }
        if (pE is CodeEvent)
        {
            info.newsCenterConventionInformation.unreadNews = int.Parse((pE as CodeEvent).Text);
        }
        if (pE is OfferContextEvent)
        {
            // The list is created lazily, so it stays null until the first offer arrives.
            if (OfferContexts == null)
            {
                OfferContexts = new List<IOfferContext>();
            }
            OfferContexts.Add((pE as OfferContextEvent).OfferContext);
        }
        // Only an address-mode loan refresh updates the address to check; all other events stop
        // here.
        if (!(pE is LoanOverviewRefreshEvent) || (pE as LoanOverviewRefreshEvent).RefreshMode != PLRequestOverviewRefreshEnum.ADDRESS)
        {
            return;
        }
        info.cduConventionInformation.actualAddressToCheck = (pE as LoanOverviewRefreshEvent).Reference;
    }

    /// <summary>
    /// Pairs the server time with the local Unix timestamp, so later clocks follow the server plus
    /// locally elapsed seconds.
    /// </summary>
    public void SetSessionStart(DateTime pNow)
    {
        mStartTime = Utilities2.GetUnixTimestamp();
        currentServerTime = pNow;
    }

    public static DateTime SessionStartTime
    {
        get { return currentServerTime; }
    }

    public static long ElapsedSeconds
    {
        get { return Utilities2.GetUnixTimestamp() - mStartTime; }
    }

    /// <summary>
    /// Example: a start at 10:00:00 server time with 90 seconds elapsed gives 10:01:30.
    /// </summary>
    public static DateTime SessionClock
    {
        get { return SessionStartTime.AddSeconds(ElapsedSeconds); }
    }

    public static DateTime SessionDate
    {
        get { return SessionClock.Date; }
    }

    public static DateTime NextDay
    {
        get { return SessionDate.AddDays(1d); }
    }

    public static DateTime NextMonth
    {
        get { return SessionDate.AddMonths(1); }
    }

    /// <summary>
    /// The response is not inspected; the service is released whether or not the renewal succeeded.
    /// </summary>
    private void wsRenewSessionOutReceived(smCallResponse<wsRenewSessionIn, wsRenewSessionOut> pResponse)
    {
        core2.smobile.comcore.ReleaseService(Context);
    }

    private void wsCDUSaveAddressDataOutReceived(smCallResponse<wsCDUSaveAddressDataIn, wsCDUSaveAddressDataOut> pResponse)
    {
        core2.smobile.comcore.ReleaseService(Context);
    }
}
