/*
 * Shows an order summary page: Init may drop the held order, asks the service for the orders
 * summary and marks data loaded on success. Business errors become a feedback message whose
 * dismissal redirects to the product store. HandleOrder sends the handle-order request; on success
 * it dispatches a start or finish event and stops the navigation chain. Delegates shared by every
 * instance are kept in static fields of OrderActionCache.
 */
using System;
using System.Collections.Generic;
using core2;


internal partial class OrderSummaryPage : ScreenBase3<IOrderSummaryView>, IOrderSummaryActions, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound
{
	public const int PageSize = 10;

	private string name;

	private int index;

	private List<ListItem> entries;

	private ProductOrderData orderData;

	private bool requestFinish;

	public string Name
    {
		get
		{
			return this.name;
		}
		set
		{
			this.name = value;
		}
	}

	public string PrimaryActionLabel => TranslationExtensions.Translate(StringTable.GetString(43617), Dict.Main);

    public string SecondaryActionLabel => TranslationExtensions.Translate(StringTable.GetString(43632), Dict.Main);

    public int Index
    {
		get
		{
			return this.index;
		}
		private set
		{
			this.index = value;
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

	/// <summary>
	/// True only while an order is held and its type is saving account; once Init clears the order
	/// this reads false.
	/// </summary>
	public bool IsSavingAccount
    {
		get
		{
			return this.orderData != null && this.orderData.productType == VPOProductTypeEnum.SAVING_ACCOUNT;
		}
	}

	public OrderSummaryPage(int pageIndex, ProductOrderData productOrder, IViewPresenter presenter) : base(presenter)
	{
		this.Index = pageIndex;
		this.orderData = productOrder;
		// Without an order the name is the translated default text; with one, a saving account
		// gets its own text and other types get their product type text.
		if (productOrder == null)
		{
			this.Name = this.IsSavingAccount ? TranslationExtensions.Translate(StringTable.GetString(43596), Dict.Main) : TranslationExtensions.Translate(StringTable.GetString(43644), Dict.Main);
		}
		else
		{
			this.Name = this.IsSavingAccount ? TranslationExtensions.Translate(StringTable.GetString(43596), Dict.Main) : VpoDisplayExtensions.ToProductTypeText(productOrder.productType);
		}
	}

	public override void Init()
	{
		base.Init();
		if (this.orderData != null)
		{
			VPOProductTypeEnum productType = this.orderData.productType;
			// Example: a current account in the app's default currency, or any package, leaves
			// orderData null, so CallGetOrdersSummary passes a null order and IsSavingAccount
			// turns false.
			if ((productType == VPOProductTypeEnum.CURRENT_ACCOUNT && this.orderData.selectedCurrency == Amount.defaultCurrencyApp) || this.orderData.productType == VPOProductTypeEnum.PACKAGE)
			{
				this.orderData = null;
			}
		}
		// base.Init runs before the call is built; the summary call reports success to
		// OnOrdersSummaryLoaded and business errors to OnBusinessErrors.
		this.CreateServiceCall<wsVPOGetOrdersSummaryIn, wsVPOGetOrdersSummaryOut>().SetStartAction(new Action<ServiceContext, comcore.comcoreResultHandler<wsVPOGetOrdersSummaryIn, wsVPOGetOrdersSummaryOut>>(this.CallGetOrdersSummary)).SetSuccessHandler(new Action<wsVPOGetOrdersSummaryIn, wsVPOGetOrdersSummaryOut>(this.OnOrdersSummaryLoaded)).SetBusinessErrorsHandler(new Action<wsBusinessError[]>(this.OnBusinessErrors)).Run();
	}

	private void OnOrdersSummaryLoaded(wsVPOGetOrdersSummaryIn request, wsVPOGetOrdersSummaryOut response)
	{
		SetDataLoaded();
	}

	protected void OnBusinessErrors(wsBusinessError[] errors)
	{
		string message = null;
		// Only the first error is read; a null or empty array, a null first entry or an empty
		// client message all fall back to the translated generic text below.
		if (errors != null && errors.Length != 0)
		{
			wsBusinessError firstError = errors[0];
			message = firstError != null ? firstError.clientMsg : null;
		}
		if (string.IsNullOrEmpty(message))
		{
			message = TranslationExtensions.Translate(StringTable.GetString(43683), Dict.Main);
		}
		IOrderSummaryView view = this.View;
		// Without a view the message is dropped and no redirect is set up.
		if (view == null)
		{
			return;
		}
		// The redirect delegate is created once and kept in a static field, so later pages reuse
		// it.
		Action onDismissed = OrderActionCache.onFeedbackDismissed ?? (OrderActionCache.onFeedbackDismissed = OrderActionCache.Instance.RedirectToStore);
		view.ShowFeedback(false, message, onDismissed, true);
	}

	public void HandleOrder()
	{
		ServiceCallBuilder<wsVPOHandleOrderIn, wsVPOHandleOrderOut> call = this.CreateServiceCall<wsVPOHandleOrderIn, wsVPOHandleOrderOut>();
		Action<ServiceContext, comcore.comcoreResultHandler<wsVPOHandleOrderIn, wsVPOHandleOrderOut>> handleOrder = OrderActionCache.handleOrderAction ?? (OrderActionCache.handleOrderAction = OrderActionCache.Instance.CallHandleOrder);
		call.SetStartAction(handleOrder).SetSuccessHandler(new Action<wsVPOHandleOrderIn, wsVPOHandleOrderOut>(this.OnOrderHandled)).SetBusinessErrorsHandler(null).Start(10);
	}

	private void OnOrderHandled(wsVPOHandleOrderIn request, wsVPOHandleOrderOut response)
	{
		// requestFinish picks which event goes out; either way the navigation chain is stopped
		// afterwards.
		if (this.requestFinish)
		{
			smobile.DispatchEvent(new FinishRequestedEvent());
		}
		else
		{
			smobile.DispatchEvent(new StartRequestedEvent());
		}
		smobile.Navigator.StopChain(false, null);
	}

	protected override void CreateNavigationEvent()
	{
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeVPOAccessSummaryOrder, this.Navigation.Source, null);
	}

	private void CallGetOrdersSummary(ServiceContext context, comcore.comcoreResultHandler<wsVPOGetOrdersSummaryIn, wsVPOGetOrdersSummaryOut> handler)
	{
		smobile.comcore.wsVPOGetOrdersSummary(context, this.orderData, handler);
	}

	[Serializable]
	private sealed class OrderActionCache
	{
		public static Action onFeedbackDismissed;

		public static Action<ServiceContext, comcore.comcoreResultHandler<wsVPOHandleOrderIn, wsVPOHandleOrderOut>> handleOrderAction;

		public static readonly OrderActionCache Instance;

		static OrderActionCache()
		{
			OrderActionCache.Instance = new OrderActionCache();
		}

		internal void RedirectToStore()
		{
			smobile.Navigator.RedirectToProductStore(new RedirectionState(InvokationSource.direct_access, RedirectionTarget.none, null), StorePageType.Store);
		}

		internal void CallHandleOrder(ServiceContext context, comcore.comcoreResultHandler<wsVPOHandleOrderIn, wsVPOHandleOrderOut> handler)
		{
			smobile.comcore.wsVPOHandleOrder(context, handler);
		}
	}
}
