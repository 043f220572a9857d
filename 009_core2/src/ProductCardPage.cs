/*
 * Lets the user pick cards for a product order: Init fetches the order's cards, splits them into
 * debit and credit groups and builds the list rows through BuildEntries. A VPOCardConfigured event
 * rebuilds the rows from the new card list, keeps its added cards as the selection and defers the
 * view refresh until OnFocus. A finished card deletion rebuilds the rows and refreshes at once.
 * PickCard hands the current selection to the callback given at construction. Filter delegates are
 * created lazily and cached in static fields of CardFilters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using core2;


internal partial class ProductCardPage : ScreenBase3<ICardConfigurationView>, IUiRefresh, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound
{
	private string title;

	private string subtitle;

	private int position;

	public ID sessionId;

	private List<ListItem> entries;

	private List<ListItem> actions;

	/// <summary>
	/// Callback that PickCard calls with the selected cards.
	/// </summary>
	private readonly Func<CardPickedArgs, bool> cardPicked;

	public ProductCardDataItem highlight;

	public bool allowEmpty;

	/// <summary>
	/// Set by CatchEvent, then run and cleared by OnFocus.
	/// </summary>
	private Action pendingRefresh;

	private wsVPOGetProductCardOut productCards;

	public ProductOrderData orderData;

	/// <summary>
	/// Added cards from the last configuration event; null until one arrives.
	/// </summary>
	private List<VPOProductCard> selectedCards;

	public string Title
    {
		get
		{
			return this.title;
		}
		set
		{
			this.title = value;
		}
	}

	public string Subtitle
    {
		get
		{
			return this.subtitle;
		}
		set
		{
			this.subtitle = value;
		}
	}

	public int Position
    {
		get
		{
			return this.position;
		}
		private set
		{
			this.position = value;
		}
	}

	public List<ListItem> Entries
    {
		get
		{
			return this.entries;
		}
		private set
		{
			this.entries = value;
		}
	}

	public List<ListItem> UserActions
    {
		get
		{
			return this.actions;
		}
		private set
		{
			this.actions = value;
		}
	}

	public ProductCardPage(int cardPosition, ProductOrderData productOrder, Func<CardPickedArgs, bool> onCardPicked, IViewPresenter presenter, bool emptyAllowed = false) : base(presenter)
	{
		this.Position = cardPosition;
		this.cardPicked = onCardPicked;
		this.allowEmpty = emptyAllowed;
		this.orderData = productOrder;
		// productOrder must not be null, since its product type is read here for the title.
		this.Title = VpoDisplayExtensions.ToProductTypeText(this.orderData.productType);
		this.Subtitle = TranslationExtensions.Translate(StringTable.GetString(44381), Dict.Main);
	}

	public override void Init()
	{
		base.Init();
		this.CreateServiceCall<wsVPOGetProductCardIn, wsVPOGetProductCardOut>().SetStartAction(new Action<ServiceContext, comcore.comcoreResultHandler<wsVPOGetProductCardIn, wsVPOGetProductCardOut>>(this.CallGetProductCard)).SetSuccessHandler(new Action<wsVPOGetProductCardIn, wsVPOGetProductCardOut>(this.OnProductCardsLoaded)).SetBusinessErrorsHandler(null).Run();
	}

	private void OnProductCardsLoaded(wsVPOGetProductCardIn request, wsVPOGetProductCardOut response)
	{
		this.productCards = response;
		Func<VPOProductCard, bool> debitFilter = CardFilters.DebitCardFilter ?? (CardFilters.DebitCardFilter = CardFilters.Instance.IsDebitCard);
		// Enumerable.Where throws on a null cardListing, so the response must carry a list, even
		// an empty one. Cards of any other type land in neither group.
		VPOProductCard[] debitCards = Enumerable.ToArray(Enumerable.Where(this.productCards.cardListing, debitFilter));
		Func<VPOProductCard, bool> creditFilter = CardFilters.CreditCardFilter ?? (CardFilters.CreditCardFilter = CardFilters.Instance.IsCreditCard);
		this.BuildEntries(debitCards, Enumerable.ToArray(Enumerable.Where(response.cardListing, creditFilter)));
		this.SetDataLoaded();
	}

	private void BuildEntries(VPOProductCard[] debitCards, VPOProductCard[] creditCards)
	{
		// Each call replaces the whole list. Example: allowEmpty true with two debit cards and one
		// credit card gives nine rows: empty, label, debit header, two debit cards, empty, credit
		// header, one credit card, empty. With no cards and allowEmpty false only two empty rows
		// remain.
		this.Entries = new List<ListItem>();
		this.Entries.Add(new EmptyItem());
		if (this.allowEmpty)
		{
			LabelItem label = new LabelItem();
			label.Text = TranslationExtensions.Translate(StringTable.GetString(44465), Dict.Main);
			this.Entries.Add(label);
		}
		// The spacer after the debit group is added only when debit cards exist.
		if (debitCards != null && debitCards.Length != 0)
		{
			this.AddCards(debitCards, TranslationExtensions.Translate(StringTable.GetString(44416), Dict.Main));
			this.Entries.Add(new EmptyItem());
		}
		if (creditCards != null && creditCards.Length != 0)
		{
			this.AddCards(creditCards, TranslationExtensions.Translate(StringTable.GetString(44433), Dict.Main));
		}
		this.Entries.Add(new EmptyItem());
	}

	private void OnCardDeleted(wsVPODeleteProductCardIn request, wsVPODeleteProductCardOut response)
	{
		Func<VPOProductCard, bool> addedFilter = CardFilters.AddedCardFilter ?? (CardFilters.AddedCardFilter = CardFilters.Instance.IsAdded);
		// The subtitle changes only if some remaining card is not added; an empty list passes All
		// and keeps the current subtitle.
		if (!Enumerable.All(response.cardListing, addedFilter))
		{
			this.Subtitle = TranslationExtensions.Translate(StringTable.GetString(43566), Dict.Main);
		}
		Func<VPOProductCard, bool> debitFilter = CardFilters.DebitCardRemovalFilter ?? (CardFilters.DebitCardRemovalFilter = CardFilters.Instance.IsDebitCardAfterDelete);
		VPOProductCard[] debitCards = Enumerable.ToArray(Enumerable.Where(response.cardListing, debitFilter));
		Func<VPOProductCard, bool> creditFilter = CardFilters.CreditCardRemovalFilter ?? (CardFilters.CreditCardRemovalFilter = CardFilters.Instance.IsCreditCardAfterDelete);
		this.BuildEntries(debitCards, Enumerable.ToArray(Enumerable.Where(response.cardListing, creditFilter)));
		// Unlike CatchEvent, this path refreshes the view right away instead of waiting for focus.
		this.RefreshUI();
	}

	public void OpenConfiguration()
	{
		View.OpenCardConfiguration();
	}

	public void PickCard()
	{
		// Before any configuration event the callback gets an empty list rather than null.
		if (this.selectedCards == null)
		{
			this.selectedCards = new List<VPOProductCard>();
		}
		this.cardPicked(new CardPickedArgs(this.selectedCards));
	}

	public override void CatchEvent(Event e)
	{
		base.CatchEvent(e);
		VPOCardConfigured configured = e as VPOCardConfigured;
		// Other events only reach the base handler.
		if (configured == null)
		{
			return;
		}
		this.Subtitle = TranslationExtensions.Translate(StringTable.GetString(43534), Dict.Main);
		Func<VPOProductCard, bool> addedFilter = CardFilters.AddedCardUpdateFilter ?? (CardFilters.AddedCardUpdateFilter = CardFilters.Instance.IsAddedAfterUpdate);
		// The selection becomes a new list holding just the cards marked added, which PickCard
		// later passes on.
		this.selectedCards = Enumerable.ToList(Enumerable.Where(configured.newCardList.cardListing, addedFilter));
		Func<VPOProductCard, bool> debitFilter = CardFilters.DebitCardUpdateFilter ?? (CardFilters.DebitCardUpdateFilter = CardFilters.Instance.IsDebitCardAfterUpdate);
		VPOProductCard[] debitCards = Enumerable.ToArray(Enumerable.Where(configured.newCardList.cardListing, debitFilter));
		Func<VPOProductCard, bool> creditFilter = CardFilters.CreditCardUpdateFilter ?? (CardFilters.CreditCardUpdateFilter = CardFilters.Instance.IsCreditCardAfterUpdate);
		this.BuildEntries(debitCards, Enumerable.ToArray(Enumerable.Where(configured.newCardList.cardListing, creditFilter)));
		// The rows are rebuilt now, but the view refresh waits for the next OnFocus.
		this.pendingRefresh = this.RefreshUI;
	}

	public void RefreshUI()
	{
		// The view is redrawn before its continue control is toggled.
		this.View.RefreshUI();
		this.View.ToggleContinue();
	}

	public override void OnFocus()
	{
		base.OnFocus();
		// The pending refresh runs only once rows exist and is then cleared, so each configuration
		// event triggers at most one refresh.
		if (this.Entries != null)
		{
			Action refresh = this.pendingRefresh;
			if (refresh != null)
			{
				refresh();
			}
			this.pendingRefresh = null;
		}
	}

	public bool HasHighlightedEntry()
	{
		// A card row counts as highlighted when its card was added, since AddCards sets
		// IsAvailable from isAdded; before the cards load this returns false.
		if (this.Entries == null)
		{
			return false;
		}
		Func<ListItem, bool> highlightFilter = CardFilters.HighlightFilter ?? (CardFilters.HighlightFilter = CardFilters.Instance.IsHighlighted);
		return Enumerable.Any(this.Entries, highlightFilter);
	}

	protected override void CreateNavigationEvent()
	{
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeVPOSelectedCard, base.Navigation.Source, null);
	}

	private void CallGetProductCard(ServiceContext context, comcore.comcoreResultHandler<wsVPOGetProductCardIn, wsVPOGetProductCardOut> handler)
	{
		smobile.comcore.wsVPOGetProductCard(context, this.orderData, handler);
	}

	/// <summary>
	/// Adds one card group: its header row, then one row per card, named by its label and marked
	/// available when the card is already added.
	/// </summary>
	private void AddCards(VPOProductCard[] cards, string header)
	{
		this.Entries.Add(new HeaderItem
		{
			Header = header
		});
		foreach (VPOProductCard card in cards)
		{
			// Every card row opens the card configuration when its action fires.
			this.Entries.Add(new ProductCardDataItem
			{
				CardType = card.cardType,
				Name = card.label,
				IsAvailable = card.isAdded,
				OnAction = this.OpenConfiguration
			});
		}
	}

	private void AddHeader(string header)
	{
		this.UserActions.Add(new HeaderItem
		{
			Header = header
		});
	}

	[Serializable]
	private sealed class CardFilters
	{
		public static Func<VPOProductCard, bool> DebitCardFilter;

		public static Func<VPOProductCard, bool> CreditCardFilter;

		public static Func<VPOProductCard, bool> AddedCardFilter;

		public static Func<VPOProductCard, bool> DebitCardRemovalFilter;

		public static Func<VPOProductCard, bool> CreditCardRemovalFilter;

		public static Func<VPOProductCard, bool> AddedCardUpdateFilter;

		public static Func<VPOProductCard, bool> DebitCardUpdateFilter;

		public static Func<VPOProductCard, bool> CreditCardUpdateFilter;

		public static Func<ListItem, bool> HighlightFilter;

		public static readonly CardFilters Instance;

		static CardFilters()
		{
			CardFilters.Instance = new CardFilters();
		}

		internal bool IsDebitCard(VPOProductCard card)
		{
			return card.cardType == VPOProductCardType.DEBIT_CARD;
		}

		internal bool IsCreditCard(VPOProductCard card)
		{
			return card.cardType == VPOProductCardType.CREDIT_CARD;
		}

		internal bool IsAdded(VPOProductCard card)
		{
			return card.isAdded;
		}

		internal bool IsDebitCardAfterDelete(VPOProductCard card)
		{
			return card.cardType == VPOProductCardType.DEBIT_CARD;
		}

		internal bool IsCreditCardAfterDelete(VPOProductCard card)
		{
			return card.cardType == VPOProductCardType.CREDIT_CARD;
		}

		internal bool IsAddedAfterUpdate(VPOProductCard card)
		{
			return card.isAdded;
		}

		internal bool IsDebitCardAfterUpdate(VPOProductCard card)
		{
			return card.cardType == VPOProductCardType.DEBIT_CARD;
		}

		internal bool IsCreditCardAfterUpdate(VPOProductCard card)
		{
			return card.cardType == VPOProductCardType.CREDIT_CARD;
		}

		internal bool IsHighlighted(ListItem item)
		{
			// Header, label and empty rows are never highlighted.
			ProductCardDataItem cardItem = item as ProductCardDataItem;
			return cardItem != null && cardItem.IsAvailable;
		}
	}

	/// <summary>
	/// Deletes one card through the owner's service call builder and sends the result to the
	/// owner's OnCardDeleted.
	/// </summary>
	private sealed class DeleteCardRequest
	{
		public ProductCardPage Owner;

		public ID CardId;

		public Action<ServiceContext, comcore.comcoreResultHandler<wsVPODeleteProductCardIn, wsVPODeleteProductCardOut>> DeleteAction;

		internal void Execute()
		{
			ServiceCallBuilder<wsVPODeleteProductCardIn, wsVPODeleteProductCardOut> call = this.Owner.CreateServiceCall<wsVPODeleteProductCardIn, wsVPODeleteProductCardOut>();
			// The delete delegate is built from CallDeleteCard on the first Execute and reused on
			// later ones.
			Action<ServiceContext, comcore.comcoreResultHandler<wsVPODeleteProductCardIn, wsVPODeleteProductCardOut>> deleteAction = this.DeleteAction;
			if (deleteAction == null)
			{
				deleteAction = new Action<ServiceContext, comcore.comcoreResultHandler<wsVPODeleteProductCardIn, wsVPODeleteProductCardOut>>(this.CallDeleteCard);
				this.DeleteAction = deleteAction;
			}
			call.SetStartAction(deleteAction).SetSuccessHandler(new Action<wsVPODeleteProductCardIn, wsVPODeleteProductCardOut>(this.Owner.OnCardDeleted)).SetBusinessErrorsHandler(null).Start(1003);
		}

		internal void CallDeleteCard(ServiceContext context, comcore.comcoreResultHandler<wsVPODeleteProductCardIn, wsVPODeleteProductCardOut> handler)
		{
			// Owner and CardId must be set before Execute, since the call is built from Owner and
			// sends CardId.
			smobile.comcore.wsVPODeleteProductCard(context, this.CardId, handler);
		}
	}
}
