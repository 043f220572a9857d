/*
 * Keeps a loaded order book and updates it in place from service replies and events. The book
 * lives in FallbackId as an array of month records, each holding an array of entries. LoadMonth
 * fills one month's entries into the book and then asks the view to show them. CancelOrder marks
 * the cancelled entry and reports the outcome to the view. An OrderBookEntriesEvent adds one
 * unseen entry to the front of the newest month. The arrays are replaced rather than resized, so
 * references to the old arrays keep their old contents.
 */
using System.Linq;
using Android.Content;
using core2;

internal abstract partial class OrderBookPageBase : PanelBase<IOrderBookView>, IOrderBookPresenter, ITextQueryHost, IScreen, IRotatorSectionProvider
{
	public const int DefaultMode = 2;

	public const int AlternateMode = 3;

	public FinInstrumentsPage InstrumentsPage;

	private wsSecuritiesGetOrderBookOut orderBook;

	private bool roboPubInstrumentVisible;

	private ID bookId;

	public wsSecuritiesGetOrderBookOut FallbackId
	{
		get
		{
			return orderBook;
		}
		protected set
		{
			orderBook = value;
		}
	}

	public bool RoboPubInstrumentVisible
	{
		get
		{
			return roboPubInstrumentVisible;
		}
		protected set
		{
			roboPubInstrumentVisible = value;
		}
	}

	protected ID BookId
	{
		get
		{
			return bookId;
		}
		private set
		{
			bookId = value;
		}
	}

	protected OrderBookPageBase(FinInstrumentsPage page, IViewPresenter presenter, ID orderBookId)
		: base(null, presenter)
	{
		// AUTO is stored as STORE, so InstrumentsPage never holds AUTO after construction.
		InstrumentsPage = ((page == FinInstrumentsPage.AUTO) ? FinInstrumentsPage.STORE : page);
		BookId = orderBookId;
	}

	private void OnOrderBookMonthLoaded(wsSecuritiesGetOrderBookIn request, wsSecuritiesGetOrderBookOut response)
	{
		// A reply that arrives after the page is destroyed is dropped before it can touch the
		// view.
		if (Destroyed)
		{
			return;
		}
		if (response == null || response.orderBookMonthDataRecords == null || response.orderBookMonthDataRecords.Length == 0)
		{
			return;
		}
		// Only a reply with exactly one month record for a request that named both month and year
		// is merged; any other reply is ignored.
		if (response.orderBookMonthDataRecords.Length > 1 || !request.month.HasValue || !request.year.HasValue)
		{
			return;
		}
		MergeMonthData(response.orderBookMonthDataRecords[0], request.month.Value, request.year.Value);
		VC.PopulateLazyLoading(request.year.Value, request.month.Value);
	}

	private void MergeMonthData(SecuritiesOrderBookMonthData monthData, int month, int year)
	{
		// Argument order differs here: the caller passes month before year, while FindMonthData
		// takes year before month.
		wsSecuritiesGetOrderBookOut currentOrderBook = FallbackId;
		if (currentOrderBook == null || currentOrderBook.orderBookMonthDataRecords == null)
		{
			return;
		}
		SecuritiesOrderBookMonthData securitiesOrderBookMonthData = FindMonthData(year, month);
		// A month the book does not already hold is not added; its reply is discarded.
		if (securitiesOrderBookMonthData != null)
		{
			securitiesOrderBookMonthData.isSectionOpen = monthData.isSectionOpen;
			securitiesOrderBookMonthData.orderBookEntries = monthData.orderBookEntries;
		}
	}

	public bool LoadMonth(int year, int month)
	{
		// The business-error handler is null, so a failed month load does nothing here.
		return this.CreateServiceCall<wsSecuritiesGetOrderBookIn, wsSecuritiesGetOrderBookOut>().SetStartAction(delegate(ServiceContext context, comcore.comcoreResultHandler<wsSecuritiesGetOrderBookIn, wsSecuritiesGetOrderBookOut> handler)
		{
			smobile.comcore.wsSecuritiesGetOrderBook(context, year, month, handler);
		}).SetSuccessHandler(OnOrderBookMonthLoaded).SetBusinessErrorsHandler(null)
			.Run();
	}

	public bool CancelOrder(ID orderId)
	{
		return this.CreateServiceCall<wsSecuritiesCancelOrderBookIn, wsSecuritiesCancelOrderBookOut>().SetStartAction(delegate(ServiceContext context, comcore.comcoreResultHandler<wsSecuritiesCancelOrderBookIn, wsSecuritiesCancelOrderBookOut> handler)
		{
			smobile.comcore.wsSecuritiesCancelOrderBook(context, orderId, handler);
		}).SetSuccessHandler(OnOrderCancelled).SetBusinessErrorsHandler(OnCancelOrderFailed)
			.Start(3);
	}

	private void OnOrderCancelled(wsSecuritiesCancelOrderBookIn request, wsSecuritiesCancelOrderBookOut response)
	{
		// The entry can be missing from the book; the view is still told the cancel succeeded,
		// using the server's message.
		SecuritiesOrderBookEntry securitiesOrderBookEntry = FindEntry(request.orderId);
		if (securitiesOrderBookEntry != null)
		{
			securitiesOrderBookEntry.status = SecuritiesOrderBookStatusEnum.OB_STATUS_ASKING_CANCEL;
			securitiesOrderBookEntry.canBeCancelled = false;
		}
		VC.OrderCancelledOK(response.successMessage);
	}

	private void OnCancelOrderFailed(wsBusinessError[] errors)
	{
		string text = null;
		// The message is the first error's client text, or the translated default string when
		// there are no errors or that text is empty.
		if (errors != null)
		{
			text = ((errors.Length != 0) ? errors[0]?.clientMsg : null);
		}
		if (string.IsNullOrEmpty(text))
		{
			text = TranslationExtensions.Translate(StringTable.GetString(14961), Dict.Main);
		}
		IOrderBookView view = VC;
		if (view != null)
		{
			view.OrderCancelledKO(text);
		}
	}

	public bool ValidateOrder(ID orderId)
	{
		return InvokeDocument(orderId, VC);
	}

	protected override void CreateNavigationEvent()
	{
		FinInstrumentsPage finInstrumentsPage = InstrumentsPage;
		// STORE logs one page key and every other page logs another.
		string pageKey = ((!(finInstrumentsPage == FinInstrumentsPage.STORE)) ? StringTable.GetString(14922) : StringTable.GetString(14928));
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeInstrumentsFin, base.Navigation.Source, pageKey);
	}

	public override void CatchEvent(Event pE)
	{
		base.CatchEvent(pE);
		if (pE is OrderBookEntriesEvent)
		{
			OrderBookEntriesEvent entriesEvent = pE as OrderBookEntriesEvent;
			// Events with no entries are ignored, so the view is only reloaded when at least one
			// entry arrived.
			if (entriesEvent?.Entries == null || entriesEvent.Entries.Length == 0)
			{
				return;
			}
			// Only the first unseen entry is inserted; later new entries in the same event are
			// not.
			SecuritiesOrderBookEntry securitiesOrderBookEntry = FindNewEntry(entriesEvent.Entries);
			if (securitiesOrderBookEntry != null)
			{
				InsertEntry(securitiesOrderBookEntry);
			}
			VC.ReloadData(AccountOrigin.Manual);
			VC.ShowOrderBook();
		}
	}

	private SecuritiesOrderBookMonthData FindMonthData(int year, int month)
	{
		// No null checks here, so this must run only after FallbackId and its month array are
		// known non-null, as MergeMonthData ensures.
		return FallbackId.orderBookMonthDataRecords.FirstOrDefault(data => data.year == year && data.month == month);
	}

	private SecuritiesOrderBookEntry FindEntry(ID orderId)
	{
		// Months with a null entry array are skipped, and a null book or month array gives null.
		return FallbackId?.orderBookMonthDataRecords?.Where(data => data.orderBookEntries != null).SelectMany(data => data.orderBookEntries).FirstOrDefault(entry => entry.orderId.Equals(orderId));
	}

	/// <summary>
	/// The first entry of the event that the book does not hold yet.
	/// </summary>
	private SecuritiesOrderBookEntry FindNewEntry(SecuritiesOrderBookEntry[] entries)
	{
		return entries.FirstOrDefault(entry => FindEntry(entry.orderId) == null);
	}

	/// <summary>
	/// A new order goes first in the first month of the book; a book without months gets one for
	/// the session's month.
	/// </summary>
	private void InsertEntry(SecuritiesOrderBookEntry entry)
	{
		if (FallbackId == null)
		{
			return;
		}
		SecuritiesOrderBookMonthData[] months = FallbackId.orderBookMonthDataRecords;
		if (months == null || months.Length == 0)
		{
			FallbackId.orderBookMonthDataRecords = PrependMonthData(new SecuritiesOrderBookMonthData { year = SessionState.SessionDate.Year, month = SessionState.SessionDate.Month, orderBookEntries = new SecuritiesOrderBookEntry[1] { entry } }, months);
			return;
		}
		// For a book holding [March, February], the new order becomes the first entry of March.
		months[0].orderBookEntries = PrependEntry(entry, months[0].orderBookEntries);
	}

	private SecuritiesOrderBookMonthData[] PrependMonthData(SecuritiesOrderBookMonthData monthData, SecuritiesOrderBookMonthData[] months)
	{
		if (months == null || months.Length == 0)
		{
			return new SecuritiesOrderBookMonthData[1] { monthData };
		}
		// A new array is built, so the input array is not changed. For example, prepending x to
		// [a, b] gives [x, a, b].
		return new SecuritiesOrderBookMonthData[1] { monthData }.Concat(months).ToArray();
	}

	private SecuritiesOrderBookEntry[] PrependEntry(SecuritiesOrderBookEntry entry, SecuritiesOrderBookEntry[] entries)
	{
		if (entries == null || entries.Length == 0)
		{
			return new SecuritiesOrderBookEntry[1] { entry };
		}
		return new SecuritiesOrderBookEntry[1] { entry }.Concat(entries).ToArray();
	}
}
