/*
 * Loads the cardholder address for one card and turns it into display items: a spacer, a
 * translated title and one address row. Init runs the first address call, and FillData binds the
 * result and marks the screen loaded. A back-request event queues a second address call, which
 * runs on the next focus and hands its result to RePopulate. ChangeCardPin sends a PIN change for
 * the same card. Business errors from any of these calls show a failure message and then pop the
 * screen.
 */
using System;
using System.Collections.Generic;
using core2;

class CardAddressPage : DataScreenBase<IRefreshableScreen, wsGetCardHolderAddressIn, wsGetCardHolderAddressOut>, ICardAddressPresenter, IScreen, IWeakAuthentificationC, IRemoteWithSessionC, IDataBound, IInternetServiceBound
{
	public CreditCardInformation cardInfo;
	public List<ListItem> ContentItems { get; private set; }
	public const int PinChangeFlag = 3;
	public bool IsRefreshing { get; set; }
	private Action pendingRefresh;

	/// <summary>
	/// The card passed in supplies cardID for the address and PIN change calls, so it must be set
	/// before Init or ChangeCardPin runs.
	/// </summary>
	public CardAddressPage(IViewPresenter pIFragmentBase, CreditCardInformation pPickAccountResult)
		: base(pIFragmentBase)
	{
		cardInfo = pPickAccountResult;
	}

	public override void Init()
	{
		base.Init();
		// The first load goes through FillData, which binds the result and then marks the data as
		// loaded. Later refreshes go through RePopulate instead.
		CreateServiceCall<wsGetCardHolderAddressIn, wsGetCardHolderAddressOut>()
			.SetStartAction(GetWebservice)
			.SetSuccessHandler(FillData)
			.SetBusinessErrorsHandler(FillFail)
		.Run();
	}

	/// <summary>
	/// RePopulate Card Infos
	/// </summary>
	private void RefreshCardAddress()
	{
		IsRefreshing = false;
		CreateServiceCall<wsGetCardHolderAddressIn, wsGetCardHolderAddressOut>()
			.SetStartAction(RePopulateFillData)
			.SetSuccessHandler(RePopulate)
			.SetBusinessErrorsHandler(FillFail)
			.Start(1003);
	}

	public override bool BindData(wsGetCardHolderAddressIn pRequest, wsGetCardHolderAddressOut pResponse)
	{
		// ContentItems is replaced rather than appended to, so binding again never duplicates
		// rows.
		ContentItems = new List<ListItem> {
			new EmptyItem(),
			new TitledItem(TranslationExtensions.Translate(StringTable.GetString(33270), Dict.Main), 4, false)
		};
		//Address
		ContentItems.Add(new ImageActionItemDefault(TranslationExtensions.Translate(StringTable.GetString(33227), Dict.Main), string.Concat(pResponse.carHolderAdress1, StringTable.GetString(33245), Environment.NewLine, pResponse.carHolderAdress2), SImages.Undefined, -1, false));

		return true;
	}

	private void FillFail(wsBusinessError[] pOnFailWith)
	{
		string message = null;
		// Only the first error is read. A null array, an empty array, a null first entry or an
		// empty clientMsg all fall back to the translated default text.
		if (pOnFailWith != null && pOnFailWith.Length != 0)
			message = pOnFailWith[0] != null ? pOnFailWith[0].clientMsg : null;
		if (string.IsNullOrEmpty(message))
			message = TranslationExtensions.Translate(StringTable.GetString(40483), Dict.Main);
		// The feedback is shown as a failure, and dismissing it pops this screen.
		VC.ShowFeedback(false, message, delegate () { smobile.Navigator.Pop(false); }, true);
	}

	private void FillData(wsGetCardHolderAddressIn pPostContent, wsGetCardHolderAddressOut pAPIResult)
	{
		BindData(pPostContent, pAPIResult);
        SetDataLoaded();
    }

	public override void CatchEvent(Event pE)
	{
		base.CatchEvent(pE);
		// The refresh is only remembered here. It runs once, the next time the screen regains
		// focus.
		if (pE is BackRequestedEvent)
			pendingRefresh = RefreshCardAddress;
	}

	public override void OnFocus()
	{
		base.OnFocus();
		if (pendingRefresh != null)
			pendingRefresh();
		// Clearing the action after it runs keeps later focus events from reloading again.
		pendingRefresh = null;
	}

	internal void ChangeCardPin()
	{
		CreateServiceCall<wsCardPinChangeIn, wsCardPinChangeOut>()
			.SetStartAction(CallCardPinChange)
			.SetSuccessHandler(OnPinChanged)
			.SetBusinessErrorsHandler(FillFail)
			.Start(3);
	}

	public void OnPinChanged(wsCardPinChangeIn pPostContent, wsCardPinChangeOut pAPIResult)
	{
		// After the success message is dismissed, the screen pops, using an app setting as the pop
		// argument.
		VC.ShowFeedback(true, TranslationExtensions.Translate(StringTable.GetString(40497), Dict.Main), delegate () { smobile.Navigator.Pop(smobile.AppSettings.af); }, false);
	}

	protected override void CreateNavigationEvent()
	{
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeCardPinReedit, Navigation.Source, null);
	}

	private void GetWebservice(ServiceContext pServiceContext, comcore.comcoreResultHandler<wsGetCardHolderAddressIn, wsGetCardHolderAddressOut> pResult)
	{
		// The refresh start action makes this same call with the same card ID.
		smobile.comcore.wsGetCardHolderAddress(pServiceContext, cardInfo.cardID, pResult);
	}

	private void RePopulateFillData(ServiceContext pServiceContext, comcore.comcoreResultHandler<wsGetCardHolderAddressIn, wsGetCardHolderAddressOut> pResult)
	{
		smobile.comcore.wsGetCardHolderAddress(pServiceContext, cardInfo.cardID, pResult);
	}
	
	private void CallCardPinChange(ServiceContext pServiceContext, comcore.comcoreResultHandler<wsCardPinChangeIn, wsCardPinChangeOut> pResult)
	{
		smobile.comcore.wsCardPinChange(pServiceContext, cardInfo.cardID, pResult);
	}
}
