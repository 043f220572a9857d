/*
 * Loads the card-holder setup for one ordered card, shows it as a list of rows and sends the
 * configuration back. Init starts the load call, whose success handler stores holder names, phone,
 * reference and amounts, then builds the rows for a debit or credit layout and refreshes the view.
 * A name picked in the name panel rebuilds the rows, and the refresh waits for the next OnFocus
 * through pendingAction. SaveConfiguration posts CardConfiguration; a successful answer is
 * broadcast as VPOCardConfigured and the screen is popped.
 */
using core2;
using System;
using System.Collections.Generic;

internal sealed partial class CardConfigurationScreen : ScreenBase3<IOwnerNameSelectionView>, IConfirmationView, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound
{
	public const int DefaultTimeout = 1900;

	private string title;

	private int productId;

	private List<ListItem> rows;

	/// <summary>
	/// One HeaderItem per holder name, in the order of cardHolderNames, so a row index in the name
	/// panel is also an index into that array.
	/// </summary>
	private List<ListItem> nameRows;

	private VPOCardHolderName cardHolderName;

	public ID OrderId;

	public ProductCardDataItem ProductInfo;

	public string CardHolderReference;

	public bool IsSubmitted;

	public Amount[] AmountOptions;

	public Amount Amount;

	public string Code;

	public bool IsActive;

	public VPOCardConfiguration CardConfiguration = new VPOCardConfiguration();

	private CDUPhone phone = new CDUPhone();

	private VPOCardHolderName[] cardHolderNames;

	private VPOCardHolderContactData contactData = new VPOCardHolderContactData();

	private Action pendingAction;

	public string Title
	{
		get
		{
			return title;
		}
		set
		{
			title = value;
		}
	}

	public string Caption => TranslationExtensions.Translate(StringTable.GetString(43662), Dict.Main);

	public int ProductId
	{
		get
		{
			return productId;
		}
		private set
		{
			productId = value;
		}
	}

	public List<ListItem> Rows
	{
		get
		{
			return rows;
		}
		private set
		{
			rows = value;
		}
	}

	public List<ListItem> NameRows
	{
		get
		{
			return nameRows;
		}
		private set
		{
			nameRows = value;
		}
	}

	public VPOCardHolderName CardHolderName
	{
		get
		{
			return cardHolderName;
		}
		private set
		{
			cardHolderName = value;
		}
	}

	public CardConfigurationScreen(int productId, ID orderId, ProductOrderData orderData, ProductCardDataItem productInfo, IViewPresenter presenter)
		: base(presenter)
	{
		ProductId = productId;
		OrderId = orderId;
		ProductInfo = productInfo;
		Title = VpoDisplayExtensions.ToProductTypeText(orderData.productType);
		NameRows = new List<ListItem>();
		IsActive = true;
	}

	public override void Init()
	{
		base.Init();
		CreateServiceCall<wsVPOGetCardConfigurationDataIn, wsVPOGetCardConfigurationDataOut>().SetStartAction(LoadCardConfiguration).SetSuccessHandler(OnCardConfigurationLoaded).SetBusinessErrorsHandler(null)
			.Run();
	}

	/// <summary>
	/// The first holder name is selected and every name becomes a choice of the name panel.
	/// </summary>
	private void OnCardConfigurationLoaded(wsVPOGetCardConfigurationDataIn request, wsVPOGetCardConfigurationDataOut response)
	{
		// The response must carry at least one name, since index 0 is read without a check.
		cardHolderNames = response.cardHolderNames;
		CardHolderName = cardHolderNames[0];
		// NameRows is only appended to here, so a second load would add the names again after the
		// first set.
		foreach (VPOCardHolderName name in cardHolderNames)
		{
			AddNameRow(name);
		}
		phone = response.phone;
		CardHolderReference = response.cardHolderReference;
		Amount = response.amount;
		AmountOptions = response.availableAmounts;
		BuildRows();
		RefreshView();
	}

	/// <summary>
	/// The rows are rebuilt with the chosen name and shown again once this screen has the focus.
	/// </summary>
	public void ConfirmSelectedNameChanged(int selectedName)
	{
		// selectedName indexes cardHolderNames directly, matching the order AddNameRow used; an
		// index outside the array throws.
		CardHolderName = cardHolderNames[selectedName];
		BuildRows();
		pendingAction = RefreshView;
	}

	/// <summary>
	/// Sends the configuration; OnCardConfigurationSaved takes the answer.
	/// </summary>
	public void SaveConfiguration()
	{
		CreateServiceCall<wsVPOSaveCardConfigurationIn, wsVPOSaveCardConfigurationOut>().SetStartAction(SaveCardConfiguration).SetSuccessHandler(OnCardConfigurationSaved).SetBusinessErrorsHandler(null)
			.Run();
	}

	private void OnCardConfigurationSaved(wsVPOSaveCardConfigurationIn request, wsVPOSaveCardConfigurationOut response)
	{
		// A failed save leaves the screen open with no feedback from this handler.
		if (response.success)
		{
			smobile.DispatchEvent(new VPOCardConfigured(response));
			smobile.Navigator.Pop(false);
		}
	}

	private void BuildRows()
	{
		// Only DEBIT_CARD gets the debit layout; every other card type falls to the credit layout.
		if (ProductInfo.CardType == VPOProductCardType.DEBIT_CARD)
		{
			BuildDebitCardRows();
		}
		else
		{
			BuildCreditCardRows();
		}
	}

	private void BuildDebitCardRows()
	{
		// Debit order: holder name, phone, reference, then the amount picker, with EmptyItem
		// spacers between. The Rank3 and Rank5 values 1, 3 and 4 are the same numbers
		// HandleRowAction switches on.
		List<ListItem> list = new List<ListItem>
		{
			new AmountItem
			{
				Title = TranslationExtensions.Translate(StringTable.GetString(43745), Dict.Main),
				Subtitle = CardHolderName.DisplayName,
				Rank3 = 1
			},
			new EmptyItem(),
			new AmountItem
			{
				Title = TranslationExtensions.Translate(StringTable.GetString(43762), Dict.Main),
				Subtitle = ((phone == null) ? string.Empty : (phone.PhonePrefix + StringTable.GetString(43713) + phone.PhoneNumber)),
				Rank3 = 3
			},
			new EmptyItem(),
			new ActionTextItem
			{
				Title = TranslationExtensions.Translate(StringTable.GetString(43719), Dict.Main),
				Address = CardHolderReference,
				Rank5 = 4
			},
			new EmptyItem(),
			new AmountsItem
			{
				Title = TranslationExtensions.Translate(StringTable.GetString(43728), Dict.Main),
				Subtitle = Amount.GetPrettyUnsigned(),
				Amount = Amount,
				Amounts = AmountOptions,
				IsHighlighted = true
			}
		};
		Rows = list;
	}

	private void BuildCreditCardRows()
	{
		// Credit order differs: name, reference, then phone, with text labels around the amount
		// picker. A null phone shows an empty subtitle; otherwise prefix, a separator string and
		// number are joined.
		List<ListItem> list = new List<ListItem>
		{
			new AmountItem
			{
				Title = TranslationExtensions.Translate(StringTable.GetString(43808), Dict.Main),
				Subtitle = CardHolderName.DisplayName,
				Rank3 = 1
			},
			new EmptyItem(),
			new ActionTextItem
			{
				Title = TranslationExtensions.Translate(StringTable.GetString(43824), Dict.Main),
				Address = CardHolderReference,
				Rank5 = 4
			},
			new EmptyItem(),
			new AmountItem
			{
				Title = TranslationExtensions.Translate(StringTable.GetString(43776), Dict.Main),
				Subtitle = ((phone == null) ? string.Empty : (phone.PhonePrefix + StringTable.GetString(43799) + phone.PhoneNumber)),
				Rank3 = 3
			},
			new LabelItem
			{
				Text = TranslationExtensions.Translate(StringTable.GetString(43797), Dict.Main)
			},
			new AmountsItem
			{
				Title = TranslationExtensions.Translate(StringTable.GetString(43880), Dict.Main),
				Subtitle = Amount.GetPrettyUnsigned(),
				Amount = Amount,
				Amounts = AmountOptions,
				IsHighlighted = true
			},
			new LabelItem
			{
				Text = TranslationExtensions.Translate(StringTable.GetString(43903), Dict.Main)
			}
		};
		Rows = list;
	}

	private void RefreshView()
	{
		View.RefreshUI();
	}

	public override void OnFocus()
	{
		base.OnFocus();
		// Copying to a local before the null check and clearing afterwards means a pending refresh
		// runs exactly once per selection.
		Action action = pendingAction;
		if (action != null)
		{
			action();
		}
		pendingAction = null;
	}

	/// <summary>
	/// Only stores the new amount; the amount row keeps its old subtitle until the rows are
	/// rebuilt.
	/// </summary>
	public void SetAmount(Amount amount)
	{
		Amount = amount;
	}

	/// <summary>
	/// Routes a row tap by its action number: 1 opens the holder-name panel over NameRows, 3 the
	/// contact screen, 4 the address screen; any other number does nothing.
	/// </summary>
	public void HandleRowAction(int action)
	{
		switch (action)
		{
		case 1:
			View.CreateConfigurationOwnerNamePanel(NameRows, TranslationExtensions.Translate(StringTable.GetString(43858), Dict.Main));
			break;
		case 3:
			smobile.Navigator.OpenCDUContact();
			break;
		case 4:
			smobile.Navigator.OpenCDUAddress();
			break;
		}
	}

	protected override void CreateNavigationEvent()
	{
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeVPOAddCard, base.Navigation.Source);
	}

	/// <summary>
	/// Valid only with a phone whose number is non-empty and a non-null, non-empty holder
	/// reference; the amount and name are not checked.
	/// </summary>
	public bool IsFormValid()
	{
		if (phone == null || phone.PhoneNumber == string.Empty)
		{
			return false;
		}
		if (CardHolderReference == null || CardHolderReference == string.Empty)
		{
			return false;
		}
		return true;
	}

	private void LoadCardConfiguration(ServiceContext context, comcore.comcoreResultHandler<wsVPOGetCardConfigurationDataIn, wsVPOGetCardConfigurationDataOut> handler)
	{
		// Start action of the load call; it passes the order id and card type, so ProductInfo must
		// be set before Init.
		smobile.comcore.wsVPOGetCardConfigurationData(context, OrderId, ProductInfo.CardType, handler);
	}

	private void AddNameRow(VPOCardHolderName name)
	{
		NameRows.Add(new HeaderItem
		{
			Header = name.DisplayName
		});
	}

	private void SaveCardConfiguration(ServiceContext context, comcore.comcoreResultHandler<wsVPOSaveCardConfigurationIn, wsVPOSaveCardConfigurationOut> handler)
	{
		// Start action of the save call; sends the CardConfiguration object as it stands at call
		// time.
		smobile.comcore.wsVPOSaveCardConfiguration(context, CardConfiguration, handler);
	}
}
