/*
 * Blocks or unblocks one card. Submit sends the requested state along with the card's IBAN. On
 * success, the block type from the response is assigned through CardInfo, a translated
 * confirmation is shown and the action is logged with a status string. Dismissing the confirmation
 * dispatches a CardEvent carrying the card and then pops the screen. On a business error, the
 * first error's client message or a fallback text is shown, and the screen pops.
 */
using System;
using core2;

class CardStatusPage : ScreenBase3<IActionButtonScreen>, ICardStatusPresenter, IScreen, IRotatorSectionProvider, IWeakAuthentificationC, IRemoteWithSessionC, IDataBound, IInternetServiceBound
{
	public const int BlockFlag = 3;

	CreditCardInformation my_cci;
	public CreditCardInformation CardInfo { get { return my_cci; } private set { my_cci = value; } }

	public CardStatusPage(CreditCardInformation cci, IViewPresenter pIFragmentBase) : base(pIFragmentBase) {  CardInfo = cci;  }

	public bool IsBlockStateMatching(bool pTestForTrue)
	{
		// Equality is left-associative, so this reads as (cardBlockType == None) == pTestForTrue.
		// For example, an unblocked card tested with false gives true == false, which is false.
		return CardInfo.cardBlockType == CardBlockTypeEnum.None == pTestForTrue;
	}

	public void Submit(bool pBlocked)
	{
		CreateServiceCall<wsSaveCreditCardStatusIn, wsSaveCreditCardStatusOut>()
			.SetStartAction((context, handler) => smobile.comcore.wsSaveCreditCardStatus(context, pBlocked, CardInfo.cardIban, handler))
			.SetSuccessHandler(ShowValidation)
			.SetBusinessErrorsHandler(ShowError)
			.Start(BlockFlag);
	}

	private void ShowValidation(wsSaveCreditCardStatusIn pPostContent, wsSaveCreditCardStatusOut pAPIResult)
	{
		CreditCardInformation cc = CardInfo;
		// The stored block type comes from the server response, not from the flag that was
		// requested.
		cc.cardBlockType = pAPIResult.cardBlockType;

		string messageResult;
		string cardStatus;
		// The message and the logged status follow the isBlocked flag that was sent, not the
		// returned block type.
		if (pPostContent.isBlocked)
		{
			messageResult = TranslationExtensions.Translate(StringTable.GetString(40477), Dict.Main);
			cardStatus = StringTable.GetString(40515);
		}
		else
		{
			messageResult = TranslationExtensions.Translate(StringTable.GetString(40448), Dict.Main);
			cardStatus = StringTable.GetString(40569);
		}

		View.ShowFeedback(true, messageResult, FinishLockUnblock, false);
		smobile.NavigationDispatcher.LogActionWithProperties(ActionEvent.actionCardParamTemporaryLocked, null, new Tuple<EventProperty, string>[] { new Tuple<EventProperty, string>(EventProperty.enable, cardStatus) });
		
	}

	private void ShowError(wsBusinessError[] pOnFailWith)
	{

		string message = null;
		if (pOnFailWith != null && pOnFailWith.Length != 0)
		{
			message = pOnFailWith[0] != null ? pOnFailWith[0].clientMsg : null;
		}
		if (String.IsNullOrEmpty(message))
		{
			message = TranslationExtensions.Translate(StringTable.GetString(40518), Dict.Main);
		}
		View.ShowFeedback(false, message, delegate () { smobile.Navigator.Pop(false); }, false);
	}

	public string GetRotatorSection()
	{
		return StringTable.GetString(40532);
	}

	protected override void CreateNavigationEvent()
	{
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeCardStatus, Navigation.Source, null);
	}

	private void FinishLockUnblock()
	{
		// Listeners get the updated card before this screen is popped.
		smobile.DispatchEvent(new CardEvent(CardInfo));
		smobile.Navigator.Pop(false);
	}
}
