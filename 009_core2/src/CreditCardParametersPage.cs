/*
 * Shows one credit card's parameters and builds the list of actions the user may take on it.
 * Whichever constructor is used, Init reloads the cards from the service, flattens them across
 * accounts and picks the current card again. It then rebuilds Actions and marks the data as
 * loaded. LoadCardInformation fetches extra card details on demand and passes them to the view.
 * SetCardAndRebuild switches the card without reloading.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using Android.Support.V4.App;
using core2;
using System.Collections.Generic;
using System.Linq;
using Android.Support.V7.Widget;
using Android.Graphics;

internal class CreditCardParametersPage : ScreenBase3<ICreditCardDetailsView>, ICreditCardParametersPresenter, IScreen, IRotatorSectionProvider, IWeakAuthentificationC, IRemoteWithSessionC, IDataBound, IInternetServiceBound
{
	/// <summary>
	/// Passed to Start in LoadCardInformation as that call's timeout.
	/// </summary>
	public const int RequestTimeout = 5;

    /// <summary>
    /// All cards of all accounts, flattened in account order by OnCreditCardsLoaded.
    /// </summary>
    public CreditCardInformation[] CardInformations { get; private set; }

    public CreditCardInformation CardInformation { get; private set; }

	public List<CreditCardAccount> CreditCardAccounts { get; private set; }

	public ID SelectedId { get; set; }

    /// <summary>
    /// Sent as the filter of the card list request; it stays null when the third constructor is
    /// used.
    /// </summary>
    public ID cardIdentifier;

    public List<ListItem> Actions;

    /// <summary>
    /// After loading, the card is chosen by matching its cardNumber against inj.key.
    /// </summary>
    public CreditCardParametersPage(IViewPresenter inf, ID inh, ID inj) : base(inf)
    {
		cardIdentifier = inh;
		SelectedId = inj;
    }

    /// <summary>
    /// The given card is replaced after loading by the reloaded copy with the same cardID.
    /// </summary>
    public CreditCardParametersPage(IViewPresenter ink, ID inl, CreditCardInformation inm): base(ink)
    {
		cardIdentifier = inl;
		CardInformation = inm;
    }

    /// <summary>
    /// Data is supplied up front, but Init still reloads and overwrites all three values.
    /// </summary>
    public CreditCardParametersPage(IViewPresenter inn, CreditCardInformation[] ino, CreditCardInformation inp, CreditCardAccount[] inq) : base(inn)
    {
		CardInformations = ino;
		CardInformation = inp;
        CreditCardAccounts = inq.ToList();
    }

    /// <summary>
    /// The cards are loaded on start; the card given or named is picked among them.
    /// </summary>
    public override void Init()
    {
        base.Init();
        CreateServiceCall<wsGetCreditCardsForParametersIn, wsGetCreditCardsForParametersOut>()
            .SetStartAction(RequestCreditCards)
            .SetSuccessHandler(OnCreditCardsLoaded)
            .SetBusinessErrorsHandler(OnBusinessErrors)
            .Run();
    }

    private void OnBusinessErrors(wsBusinessError[] errors)
	{
        string message = errors != null && errors.Length > 0 && errors[0]?.clientMsg != null && !string.IsNullOrEmpty(errors[0].clientMsg) ? errors[0].clientMsg : TranslationExtensions.Translate(StringTable.GetString(32808), Dict.Main);
        View.ShowFeedback(false, message, () => smobile.Navigator.Pop(false), true);
    }

    private void OnCreditCardsLoaded(wsGetCreditCardsForParametersIn request, wsGetCreditCardsForParametersOut response)
    {
        // The accounts are assigned only after a card is found, so on failure CreditCardAccounts
        // keeps its earlier value.
        List<CreditCardAccount> accounts = response.creditCardAccounts.ToList();
        // For example, accounts holding 2 and 1 cards give 3 entries, with the first account's
        // cards first.
        CardInformations = response.creditCardAccounts.SelectMany(x => x.creditCards).ToArray();
        // When a card was passed in, the reloaded copy with the same cardID replaces it; otherwise
        // the card is matched by number against SelectedId.key. Find returns null when nothing
        // matches, and the page then shows the generic error and closes.
        CardInformation = CardInformation != null ? CardInformations.ToList().Find(x => x.cardID.Equals(CardInformation.cardID)) : CardInformations.ToList().Find(x => x.cardNumber == SelectedId.key);
        if (CardInformation == null)
        {
            OnBusinessErrors(null);
            return;
        }
        RebuildActions();
        CreditCardAccounts = accounts;
        SetDataLoaded();
    }

	public bool LoadCardInformation()
	{
        // The request identifies the card by its number.
        ID id = new ID()
        {
            key = CardInformation.cardNumber,
            type = 9
        };
        // Uses Start with a timeout rather than Run, and success and error both report back
        // through the view.
        return CreateServiceCall<wsGetCreditCardInformationIn, wsGetCreditCardInformationOut>()
            .SetStartAction((context, handler) => core2.smobile.comcore.wsGetCreditCardInformation(context, id, handler))
            .SetSuccessHandler(OnCardInformationLoaded)
            .SetBusinessErrorsHandler(OnCardInformationError)
            .Start(RequestTimeout);
	}

	private void OnCardInformationLoaded(wsGetCreditCardInformationIn request, wsGetCreditCardInformationOut response)
	{
		ICreditCardDetailsView view = View;
		// The page may have lost its view before the response arrives; the result is then dropped.
		if (view == null)
			return;
        view.PopulateMoreInfosOnCard(true, response.cardInformation);
	}

	private void OnCardInformationError(wsBusinessError[] errors)
	{
		ICreditCardDetailsView view = View;
		if (view == null)
			return;
        // False with null details tells the view the lookup failed.
        view.PopulateMoreInfosOnCard(false, null);
	}

	/// <summary>
	/// Returns -1 when there are no cards. It returns 0 when the current card is not among them,
	/// and otherwise its index. For example, with cards A, B, C and B current, it returns 1.
	/// </summary>
	public int FindCurrentCardIndex()
	{
		if (CardInformations == null)
			return -1;
		if (CardInformations.Length <= 0)
			return -1;
		int index = CardInformations.ToList().FindIndex(x => x.cardID.Equals(CardInformation.cardID));
		return index < 0 ? 0 : index;
	}

	public string GetRotatorSection()
    {
		return StringTable.GetString(32770);
	}

	private void RebuildActions()
	{
		// The existing list is cleared in place rather than replaced, so holders of the Actions
		// reference see the rebuilt rows.
		List<ListItem> periodRadioItems = Actions;
		if (periodRadioItems == null)
		{
            Actions = new List<ListItem>();
		}
		else
		{
            periodRadioItems = Actions;
			periodRadioItems.Clear();
		}		
		// A card without actions leaves Actions empty and does not repopulate the view.
		if (CardInformation.cardParameterActions != null && CardInformation.cardParameterActions.Length != 0)
		{
			List<CreditCardAction> cardActions = CardInformation.cardParameterActions.ToList();
			// Each action is added only if the card reports it enabled; the separators below split
			// the rows into groups.
			if (cardActions.Find(x => x.type == CreditCardsForParameterActionEnum.MVTCARTE).enabled)
			{
				AddAction(TranslationExtensions.Translate(StringTable.GetString(32778), Dict.Main), SImages.CCMVT, CreditCardsForParameterActionEnum.MVTCARTE);
			}
			// AddSeparator adds nothing when the list is empty or already ends in a separator, so
			// a group whose actions are all disabled leaves no doubled gap.
			AddSeparator();
			if (cardActions.Find(x => x.type == CreditCardsForParameterActionEnum.LIMITCHANGE).enabled)
			{
				// The limit row shows the card's current limit as its value.
				AddAction(TranslationExtensions.Translate(StringTable.GetString(32798), Dict.Main), SImages.CCLimit, CreditCardsForParameterActionEnum.LIMITCHANGE, CardInformation.currentLimit.GetPrettyUnsigned());
			}
			if (cardActions.Find(x => x.type == CreditCardsForParameterActionEnum.PAYMENTPARAMETER).enabled)
			{
				AddAction(TranslationExtensions.Translate(StringTable.GetString(32882), Dict.Main), SImages.CCPaymentSettings, CreditCardsForParameterActionEnum.PAYMENTPARAMETER);
			}
			AddSeparator();
			if (cardActions.Find(x => x.type == CreditCardsForParameterActionEnum.EXTERNALACCESS).enabled)
			{
				// The extra text ends up in the row's ItemProductID.
				AddAction(TranslationExtensions.Translate(StringTable.GetString(32837), Dict.Main), SImages.CCACCESS, CreditCardsForParameterActionEnum.EXTERNALACCESS, extraData: TranslationExtensions.Translate(StringTable.GetString(32930), Dict.Main));
			}
			if (cardActions.Find(x => x.type == CreditCardsForParameterActionEnum.APPLEPAY).enabled && smobile.AppSettings.r)
			{
				AddAction(TranslationExtensions.Translate(StringTable.GetString(32952), Dict.Main), SImages.CCAPPLEPAY, CreditCardsForParameterActionEnum.APPLEPAY);
			}
			if (cardActions.Find(x => x.type == CreditCardsForParameterActionEnum.PINCOPY).enabled)
			{
				AddAction(TranslationExtensions.Translate(StringTable.GetString(32915), Dict.Main), SImages.CCPin, CreditCardsForParameterActionEnum.PINCOPY);
			}
			AddSeparator();
			if (cardActions.Find(x => x.type == CreditCardsForParameterActionEnum.BLOCCARD).enabled)
			{
				// The value text differs depending on whether the card currently has any block
				// type set.
				AddAction(TranslationExtensions.Translate(StringTable.GetString(32993), Dict.Main), SImages.CCBlock, CreditCardsForParameterActionEnum.BLOCCARD, CardInformation.cardBlockType != CardBlockTypeEnum.None ? TranslationExtensions.Translate(StringTable.GetString(32967), Dict.Main) : TranslationExtensions.Translate(StringTable.GetString(33013), Dict.Main));
			}
			AddSeparator();
			// The view is refreshed only when one is attached.
			View?.RePopulateCreditCardInformation(CardInformation);
		}
	}

	private void AddAction(string title, SImages image, CreditCardsForParameterActionEnum action, string value = null, string extraData = null)
	{
		// The value is stored in Value and extraData in ItemProductID.
		Actions.Add(new SummaryRowItem()
		{
			Item = title,
			Image = image,
			CreditCardAction = action,
			Value = value,
			ItemProductID = extraData
		});
	}

	private void AddSeparator()
	{
        // For example, [] stays [] and [A] becomes [A, separator], while [A, separator] is left
        // unchanged.
        if (Actions.Count > 0 && !(Actions.Last() is EmptySummaryItem))
			Actions.Add(new EmptySummaryItem());
	}

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeCardParameters, Navigation.Source, null);
    }

    /// <summary>
    /// CardInformations is not touched, so the card should already be one of the loaded ones for
    /// FindCurrentCardIndex to locate it.
    /// </summary>
    internal void SetCardAndRebuild(CreditCardInformation card)
    {
        CardInformation = card;
        RebuildActions();
    }

    private void RequestCreditCards(ServiceContext context, comcore.comcoreResultHandler<wsGetCreditCardsForParametersIn, wsGetCreditCardsForParametersOut> handler)
    {
        // This passes cardIdentifier, which is the only place the service call's filter is set.
        core2.smobile.comcore.wsGetCreditCardsForParameters(context, handler, cardIdentifier);
    }
}
