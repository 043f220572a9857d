/*
 * Drives a screen that lists standing orders (Orpe) and mandates (Domiciliation), each grouped by
 * account. Init settles the start status, then loads all recurrent payments through one service
 * call. Its success handler stores both per-account arrays, sorts them and marks the data as
 * loaded. Cancelling a standing order runs Init again to reload everything, while a mandate status
 * change only updates the local mandate and sorts again. ApplyDomFilter and CreateNavigationEvent
 * only log actions through the navigation dispatcher.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Content;
using core2;

internal partial class DomiciliationPage : ScreenBase3<IOrpeView>, IDomiciliationPresenter, IScreen , IRotatorSectionProvider, core2.IRemoteWithSessionC, core2.IDataBound, core2.IInternetServiceBound, core2.IWeakAuthentificationC, core2.IBlockRestrictedUsers
{
    public const int DefaultStatusCode = 1;
    /// <summary>
    /// AltStatusCode is the value SubmitDomStatusChange hands to Start.
    /// </summary>
    public const int AltStatusCode = 2;

    /// <summary>
    /// Rank per mandate status, filled in the constructor; a lower rank sorts first in SortDomList.
    /// </summary>
    private readonly Dictionary<DomStatusTypeEnum, int> domStatusSortOrder;
    /// <summary>
    /// Blocked is only a start value: Init replaces it with Ready or Pending.
    /// </summary>
    public enum OrpeStatus
    {
        Pending,
        Ready,
        Blocked,
    }

    private OrpeStatus status;
    /// <summary>
    /// Both per-account arrays stay null until OnRecurrentPaymentsLoaded fills them, and both sorts
    /// return early while they are null.
    /// </summary>
    public OrpeListByAccount[] OrpeListsByAccount;
    private Orpe _orpeToDisplay;
    public DomListByAccount[] DomListsByAccount;

    public DomiciliationPage(OrpeStatus startUpPage, IViewPresenter events) : base(events)
    {
        domStatusSortOrder = new Dictionary<DomStatusTypeEnum, int>()
        {
            { DomStatusTypeEnum.TYPE_DOM_STATUS_TO_BE_VALIDATED, 0 },
            { DomStatusTypeEnum.TYPE_DOM_STATUS_ACTIVE, 1 },
            { DomStatusTypeEnum.TYPE_DOM_STATUS_BLOCKED, 2 },
        };
        Status = startUpPage;
    }

    public OrpeStatus Status
    {
        get { return status; }
        private set { status = value; }
    }

    public Orpe CurrentOrpe
    {
        get { return _orpeToDisplay; }
        private set { _orpeToDisplay = value; }
    }

    public override void Init()
    {
        base.Init();
        // Example: started as Blocked with 3 mandates to be validated gives Ready, and with 0
        // gives Pending; any other start status is kept.
        if (Status == OrpeStatus.Blocked)
        {
            Status = smobile.eventRouter.GetConventionInfo().nbrMandateToBeValidated > 0 ? OrpeStatus.Ready : OrpeStatus.Pending;
        }
        // Passing null as the business-errors handler gives this load no handler of its own for
        // business errors.
        CreateServiceCall<wsRequest, wsGetAllRecurrentPaymentsOut>()
            .SetStartAction(smobile.comcore.wsGetAllRecurrentPayments)
            .SetSuccessHandler(OnRecurrentPaymentsLoaded)
            .SetBusinessErrorsHandler(null)
            .Run();
    }

    public bool SubmitOrpeCancel(Orpe orpe)
    {
        // Cancels with an empty string as the text argument; on success OnOrpeCancelled reloads
        // the whole list.
        return CreateServiceCall<wsHandleOrpeIn, wsHandleOrpeOut>()
            .SetStartAction((context, resultHandler) => smobile.comcore.wsHandleOrpe(context, orpe, OrpeActionEnum.ORPE_CANCEL, string.Empty,
                resultHandler))
            .SetSuccessHandler(OnOrpeCancelled).SetBusinessErrorsHandler(null).Start(OperationDialog.CANCELLATION);
    }

    /// <summary>
    /// The mandate keeps its new status locally once the server accepts it, and the list is sorted
    /// again.
    /// </summary>
    public bool SubmitDomStatusChange(Domiciliation pDom, DomStatusTypeEnum pStatus)
    {
        return CreateServiceCall<wsHandleDomiciliationIn, wsHandleDomiciliationOut>()
            .SetStartAction((context, resultHandler) => smobile.comcore.wsHandleDomiciliation(context, pDom.domId, pStatus, resultHandler))
            .SetSuccessHandler((request, response) =>
            {
                // The status is written only on success, so a refused change leaves the local
                // mandate as it was and the view gets DomStatusChangeKO instead.
                pDom.status = pStatus;
                SortDomList();
                View.DomStatusChangeOK(response.successMessage, false);
            })
            .SetBusinessErrorsHandler(errors => View.DomStatusChangeKO()).Start(AltStatusCode);
    }

    private void OnRecurrentPaymentsLoaded(wsRequest pRequest, wsGetAllRecurrentPaymentsOut pResponse)
    {
        OrpeListsByAccount = pResponse.orpeListsByAccount;
        DomListsByAccount = pResponse.domListsByAccount;
        // Passing true also reorders the accounts themselves; mandate lists keep the account order
        // the server sent.
        SortOrpeList(true);
        SortDomList();
        SetDataLoaded();
    }

    /// <summary>
    /// The cancelled standing order goes once the list is loaded again.
    /// </summary>
    private void OnOrpeCancelled(wsHandleOrpeIn pRequest, wsHandleOrpeOut pResponse)
    {
        View.OrpeDeletionOK();
        // Init calls the service again and sorts the new arrays; Status changes only if it is
        // still Blocked.
        Init();
    }

    private void SortDomList()
    {
        var domlist = DomListsByAccount;
        if (domlist == null)
        {
            return;
        }

        for (var i = 0; i < DomListsByAccount.Length; i++)
        {
            // Each account gets a new sorted array; an account whose domList is null is skipped.
            var domList = DomListsByAccount[i].domList?.ToList();
            if (domList==null) continue;
            
            // Mandates sort by status rank (to be validated, active, blocked), then by beneficiary
            // name. A status missing from domStatusSortOrder sorts after the listed statuses.
            var orderedDomList = domList.OrderBy(dom => domStatusSortOrder.TryGetValue(dom.status, out var rank) ? rank : domStatusSortOrder.Count)
                .ThenBy(dom => dom.beneficiary.name).ToArray();

            // Example: active "Bob", to be validated "Zed" and blocked "Al" come out as Zed, Bob,
            // Al.
            DomListsByAccount[i].domList = orderedDomList;
            
        }
    }
    /// <summary>
    /// r decides whether accounts are first ordered with AccountComparer; the orders inside each
    /// account are always sorted by beneficiary name.
    /// </summary>
    private void SortOrpeList(bool r)
    {
        var orpelist = OrpeListsByAccount;
        if (orpelist == null)
        {
            return;
        }

        if (r)
        {
            OrpeListsByAccount = OrpeListsByAccount.OrderBy(oas => oas.account, new AccountComparer()).ToArray();
        }


        for (var i = 0; i < OrpeListsByAccount.Length; i++)
        {
            var oas = OrpeListsByAccount[i].orpeList;
            if (oas == null) continue;
            
            var orpeList = oas.ToList();
            // OrderBy is stable, so orders with the same beneficiary name keep the order the
            // server sent.
            var sortedList = orpeList.OrderBy(orpe => orpe.beneficiary.name);
            
            OrpeListsByAccount[i].orpeList = sortedList.ToArray();
            
        }
    }

    /// <summary>
    /// Only logs applyDomFilter; it skips logging for a null or empty list, for the default pair
    /// and, when opened from the notification center, for the single to-be-validated filter.
    /// </summary>
    public void ApplyDomFilter(List<string> filters)
    {
        if (filters is null || filters.Count == 0)
        {
            return;
        }

        // Matches on enum names in this exact order: ACTIVE then TO_BE_VALIDATED returns, but the
        // reverse order is logged.
        if (filters.Count == 2 && filters[0] == DomStatusTypeEnum.TYPE_DOM_STATUS_ACTIVE.ToString() &&
            filters[1] == DomStatusTypeEnum.TYPE_DOM_STATUS_TO_BE_VALIDATED.ToString())
        {
            return;
        }

        if (base.Navigation.Source == InvokationSource.notification_center && filters.Count == 1 &&
            filters[0] == DomStatusTypeEnum.TYPE_DOM_STATUS_TO_BE_VALIDATED.ToString())
        {
            return;
        }

        smobile.NavigationDispatcher.LogAction(ActionEvent.applyDomFilter, null);
    }

    public string GetRotatorSection()
    {
        return StringTable.GetString(15719);
    }

    protected override void CreateNavigationEvent()
    {
        // No navigation event is logged when the screen is opened from the support center.
        if (base.Navigation.Source != InvokationSource.support_center)
        {
            // The badge property is -1 when there is no event router.
            var domToBeValidated = smobile.eventRouter != null ? smobile.eventRouter.GetConventionInfo().nbrMandateToBeValidated : -1;

            smobile.NavigationDispatcher.LogNavigationWithProperties(NavigationEvent.invokeOPDOM, base.Navigation.Source,
                new Tuple<EventProperty, string>(EventProperty.opdomBadge, domToBeValidated.ToString())
            );
        }
    }

    /// <summary>
    /// Looks the rank up directly, so a status missing from domStatusSortOrder throws
    /// KeyNotFoundException, unlike the rank lookup in SortDomList.
    /// </summary>
    private int domStatusComparator(Domiciliation dom)
    {
        return domStatusSortOrder[dom.status];
    }
}
