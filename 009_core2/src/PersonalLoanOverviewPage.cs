/*
 * Loads the request overview at init, keeps the whole response in locals and turns it into rows
 * for the view. The rows show requester, address, employer, marital status and children. The last
 * two are colored as missing when marital status is NONE or children is -1. A final toggle row
 * writes the has-property choice back into locals. Insurance toggling and the document request
 * read and change locals.loanDataSummary, so they need the overview to have loaded first.
 * Subclasses decide where a chosen row navigates.
 */
using System;
using core2;
using System.Collections.Generic;

internal abstract partial class PersonalLoanOverviewPage : DataScreenBase<IMaritalStatusView, wsPLRequestOverviewIn, wsPLRequestOverviewOut>, IPersonalLoanOverviewPresenter, IScreen, IWeakAuthentificationC, IRemoteWithSessionC, IDataBound, IInternetServiceBound
{
	/// <summary>
	/// Null until the first successful load, which is what HasFamilyDetails checks.
	/// </summary>
	private wsPLRequestOverviewOut _locals;
	private List<ListItem> _tableCells;
	public bool HasPendingRefresh;
	private Action action;

	public virtual string Title {get { return TranslationExtensions.Translate("requestOverviewFrag1Title", Dict.Main);}}
	public virtual string Instruction {get { return TranslationExtensions.Translate("requestOverviewFrag1Instruction", Dict.Main);}}
	public virtual string Continue {get { return TranslationExtensions.Translate("requestOverviewFrag1Continue", Dict.Main);}}
	public virtual string Validate {get { return TranslationExtensions.Translate("requestOverviewFrag1Validate", Dict.Main);}}
	public virtual string ChildrenSubtitle {get { return TranslationExtensions.Translate("requestOverviewChildren", Dict.Main);}}

	public virtual string MaritalStatusSubtitle {get { return TranslationExtensions.Translate("requestOverviewMaritalStatusSubtitle", Dict.Main);}}

	protected PersonalLoanOverviewPage(IViewPresenter pVC) : base(pVC){

	}

	public override void Init(){
		base.Init ();
		// The delegate fixes the refresh mode to ALL, so every part of the overview is requested.
		CreateServiceCall<wsPLRequestOverviewIn, wsPLRequestOverviewOut>().SetStartAction(delegate(ServiceContext pContext, comcore.comcoreResultHandler<wsPLRequestOverviewIn, wsPLRequestOverviewOut> pPLRequestOverviewCallback) {
			smobile.comcore.wsPLRequestOverview(pContext, PLRequestOverviewRefreshEnum.ALL, pPLRequestOverviewCallback);
		}).SetSuccessHandler(OnOverviewLoaded).SetBusinessErrorsHandler(null).Run();
	}

	private void OnOverviewLoaded(wsPLRequestOverviewIn pRequest, wsPLRequestOverviewOut pResponse){
		BindData (pRequest, pResponse);
		SetDataLoaded ();
	}

	public override bool BindData(wsPLRequestOverviewIn pRequest, wsPLRequestOverviewOut pResponse){
		// Keeps a reference to the response itself, so later edits such as the has-property toggle
		// change this object and are lost when a reload binds a new one.
		locals = pResponse;
		// A children value of -1 marks the count as not filled in; the row then shows the subtitle
		// text instead of a number. For example, -1 gives the subtitle, and 2 gives "2".
		var childrenNumber = locals.children == -1? ChildrenSubtitle: locals.children.ToString ();
		// Rows appear in list order, not key order: employer (DataRow4) comes before marital
		// status (DataRow3). Newlines are stripped from the address so it shows on one line.
		DisplayItems = new List<ListItem> {
			new ColoredItem2 (TranslationExtensions.Translate("requestOverviewFrag1DataRow1", Dict.Main), locals.requesterName, -1),
			new ColoredItem2 (TranslationExtensions.Translate("requestOverviewFrag1DataRow2", Dict.Main), locals.address.Replace ("\n", ""), 2),
			new ColoredItem2 (TranslationExtensions.Translate("requestOverviewFrag1DataRow4", Dict.Main), locals.employer, 4),
			new ColoredItem2 (TranslationExtensions.Translate("requestOverviewFrag1DataRow3", Dict.Main), CategoryExtensions.GetMaritalStatusLabel(locals.maritalStatus), locals.maritalStatus == MaritalStatusEnum.NONE ? SColors.tableNoCorrectValue : SColors.tableElement, 1),
			new ColoredItem2 (TranslationExtensions.Translate("requestOverviewFrag1DataRow5", Dict.Main), childrenNumber, locals.children == -1 ? SColors.tableNoCorrectValue : SColors.tableElement, 5),
			new ToggleConfirmationData (TranslationExtensions.Translate("requestOverviewFrag1CheckboxAccess", Dict.Main), locals.hasProperty, OnHasPropertyChanged, -1)
		};
		return true;
	}

	private void OnHasPropertyChanged(bool pHasProperty)
	{
		// Only locals is updated; nothing is sent to the server here.
		locals.hasProperty = pHasProperty;
	}

	///Toggles the insurance subscription and tracks it.
	/// <summary>
	/// Toggles the insurance subscription and tracks it.
	/// </summary>
	internal void ToggleInsuranceSubscription ()
	{
		LoanDataSummary pLLoanDataSummary = locals.loanDataSummary;
		pLLoanDataSummary.pLoandataSummarySubscribeInsurance = !locals.loanDataSummary.pLoandataSummarySubscribeInsurance;

		// Analytics use the value read back from locals after the flip. Subscribing logs the
		// enable value with the insurance action type; unsubscribing logs the disable value with
		// the info bubble type.
		bool insuranceSubscribed = locals.loanDataSummary.pLoandataSummarySubscribeInsurance;
		string enableVal = insuranceSubscribed ? "ga_personalLoanInsuranceEnable" : "ga_personalLoanInsuranceDisable";
		string actionType = insuranceSubscribed ? "ga_personalLoanInsurance" : "ga_personalLoanInsuranceInfoBubble";

		smobile.NavigationDispatcher.LogActionWithProperties(ActionEvent.actionPLInsurance, actionType, new[] { Tuple.Create (EventProperty.enable, enableVal) });
	}

	///Called when Feindocument button in final screen is pressed.
	/// <summary>
	/// Called when Feindocument button in final screen is pressed.
	/// </summary>
	public bool RequestFeinDocument(){
		smobile.NavigationDispatcher.LogNavigationSimple(NavigationEvent.invokePLFeinDocument, null);
		// The document ID depends on the insurance flag, so the request follows the latest toggle.
		// InvokeDocument's result is returned unchanged.
		return InvokeDocument(locals.loanDataSummary.pLoandataSummarySubscribeInsurance ? new ID(0, 310) : new ID(0, 313), VC);
	}

	///Called when this fragment is presented to the user
	/// <summary>
	/// Called when this fragment is presented to the user
	/// </summary>
	public override void OnFocus()
	{
		base.OnFocus ();
		if (action != null) {
			action ();
		}
	}

	///Called to signal the end of the fragment. Here we want to track the navigation event.
	/// <summary>
	/// Called to signal the end of the fragment. Here we want to track the navigation event.
	/// </summary>
	protected override void CreateNavigationEvent ()
	{
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokePLRequestOverview, Navigation.Source, null);
	}

    public bool HasFamilyDetails
    {
        get
        {
            // False before data loads, and while either family value still carries the same
            // missing markers that color the rows.
            return
                locals != null &&
                locals.children != -1 &&
                locals.maritalStatus != MaritalStatusEnum.NONE;
        }
    }

    ///The overview data received from the server.
    /// <summary>
    /// The overview data received from the server.
    /// </summary>
    public wsPLRequestOverviewOut locals
    {
        get
        {
            return _locals;
        }

        // Private, so only BindData replaces the overview.
        private set
        {
            _locals = value;
        }
    }

    /// <summary>
    /// Rebuilt as a new list on each bind rather than updated in place.
    /// </summary>
    public List<ListItem> DisplayItems { get => _tableCells; private set => _tableCells = value; }

    public abstract void NavigateTo(int pItem, int cellIndex);
}
