internal sealed partial class ProductStorePage : DataScreenBase<IPageView, core2.wsVPOGetOrdersIn, core2.wsVPOGetOrdersOut>, IProductListView, IScreen, core2.IRemoteWithSessionC, core2.IDataBound, core2.IInternetServiceBound, IRotatorSectionProvider, core2.IForceAuthentificationFromAppLink_C
{
	public const int StepOne = 1;

	public const int StepTwo = 2;

	public const int StepThree = 3;

	public const int StepFour = 4;

	public const int StepFive = 5;

	/// <summary>
	/// Backing field for PageType. The first constructor sets it, defaulting to Store. A deleted
	/// order or a StartRequestedEvent switches it to Orders, and a FinishRequestedEvent switches it
	/// back to Store. The second constructor never assigns it, so it keeps the enum's zero value.
	/// </summary>
	private core2.StorePageType pageType;

	/// <summary>
	/// Step handed to RedirectToPLStep and to both personal loan reset-step calls (CallPLResetStep
	/// and CallPLResetStepForRefresh); whatever value it holds when those run is what the server
	/// receives.
	/// </summary>
	private core2.PersonalLoanStepEnum personalLoanStep;

	private core2.VPOStepEnum vpoStep;

	/// <summary>
	/// Passed to StopModalChain after the racine check succeeds; the authentication failure path
	/// passes null instead.
	/// </summary>
	private System.Action modalChainCallback;

	/// <summary>
	/// One-shot action queued by CatchEvent and run on the next OnFocus, then cleared. If several
	/// matching events arrive before focus returns, each overwrites the last, so only the most
	/// recent one runs.
	/// </summary>
	private System.Action pendingFocusAction;

	/// <summary>
	/// Holds the last orders response stored by BindData during the initial load.
	/// </summary>
	private core2.wsVPOGetOrdersOut ordersOut;

	/// <summary>
	/// Product most recently opened through OpenProduct. ReopenSelectedProduct replays it after a
	/// PersonalLoanStepEvent.
	/// </summary>
	private RecordBase selectedProduct;

	private core2.VPORequestHistoryMonthData[] requestHistory;

	/// <summary>
	/// Activation flags per store item code. Stays null until the status call succeeds; a response
	/// with no items is replaced by an empty array.
	/// </summary>
	private core2.StoreItem[] storeItems;

	/// <summary>
	/// Selects the confirmation text in OnOrderConfirmed: a value above 1 gets one message, 0 or 1
	/// gets the other.
	/// </summary>
	private int orderCount;

	/// <summary>
	/// Rows for the list view: MessageDetails section headers, each followed by its ProductDetails
	/// entries. GetProductList replaces the whole list each time it runs.
	/// </summary>
	public System.Collections.Generic.List<RecordBase> productList;

	/// <summary>
	/// argumentOne to argumentThree are set only by the four-argument constructor.
	/// </summary>
	private readonly int argumentOne;

	private readonly int argumentTwo;

	private readonly int argumentThree;

	public core2.StorePageType PageType
	{
		get { return pageType; }
		set { pageType = value; }
	}

	public ProductStorePage(IViewPresenter view, core2.StorePageType initialPageType = core2.StorePageType.Store)
		: base(view)
	{
		this.PageType = initialPageType;
	}

	/// <summary>
	/// Unlike the other constructor, this one leaves PageType at the enum's zero value and only
	/// stores the three integers.
	/// </summary>
	public ProductStorePage(IViewPresenter view, int first, int second, int third)
		: base(view)
	{
		argumentOne = first;
		argumentTwo = second;
		argumentThree = third;
	}

	/// <summary>
	/// With an active session, loading is a chain: orders call, OnOrdersLoaded, BindData, status
	/// call, OnStoreItemStatusLoaded, which builds the list and calls SetDataLoaded. Without a
	/// session, the public list is built and marked loaded at once.
	/// </summary>
	public override void Init()
	{
		base.Init();
		if (core2.smobile.eventRouter.IsSessionActive())
		{
			this.CreateServiceCall<core2.wsVPOGetOrdersIn, core2.wsVPOGetOrdersOut>().SetStartAction((core2.ServiceContext context, core2.comcore.comcoreResultHandler<core2.wsVPOGetOrdersIn, core2.wsVPOGetOrdersOut> handler) => core2.smobile.comcore.wsVPOGetOrders(context, handler)).SetSuccessHandler(this.OnOrdersLoaded).SetBusinessErrorsHandler(this.OnBusinessErrors)
				.Run();
			// Returning here keeps SetDataLoaded from running before the store item flags arrive;
			// the chain calls it later.
			return;
		}
		GetProductList();
		SetDataLoaded();
	}

	/// <summary>
	/// Second request of the session load chain. It is started only from OnOrdersLoaded, after the
	/// orders response has been bound.
	/// </summary>
	private void LoadStoreItemStatus()
	{
		this.CreateServiceCall<core2.wsGetStoreItemStatusIn, core2.wsGetStoreItemStatusOut>().SetStartAction((core2.ServiceContext context, core2.comcore.comcoreResultHandler<core2.wsGetStoreItemStatusIn, core2.wsGetStoreItemStatusOut> handler) => core2.smobile.comcore.wsGetStoreItemStatus(context, handler)).SetSuccessHandler(this.OnStoreItemStatusLoaded).SetBusinessErrorsHandler(this.OnBusinessErrors)
			.Run();
	}

	private void OnOrdersLoaded(core2.wsVPOGetOrdersIn request, core2.wsVPOGetOrdersOut response)
	{
		// Binding first stores ordersOut before the status request goes out.
		BindData(request, response);
		this.LoadStoreItemStatus();
	}

	public override bool BindData(core2.wsVPOGetOrdersIn pRequest, core2.wsVPOGetOrdersOut pResponse)
	{
		ordersOut = pResponse;
		return true;
	}

	/// <summary>
	/// The product list is built once the item flags are known.
	/// </summary>
	private void OnStoreItemStatusLoaded(core2.wsGetStoreItemStatusIn request, core2.wsGetStoreItemStatusOut response)
	{
		// Null is replaced with an empty array so BuildStoreProducts always receives an array, not
		// null.
		storeItems = response.StoreItems ?? new core2.StoreItem[0];
		GetProductList();
		SetDataLoaded();
	}

	private void OnSPensionApplicationStarted(core2.wsSPensionStartApplicationIn request, core2.wsSPensionStartApplicationOut response)
	{
		core2.smobile.Navigator.OpenSPensionSimulator(false);
	}

	/// <summary>
	/// Headers open nothing. Each product type starts its own flow; the Cedies entry is the UNKNOWN
	/// one carrying the Cedies action code.
	/// </summary>
	internal void OpenProduct(RecordBase product)
	{
		// Any row that is not ProductDetails returns here, leaving selectedProduct unchanged.
		ProductDetails details = product as ProductDetails;
		if (details == null)
		{
			return;
		}
		// Stored before dispatching so a later PersonalLoanStepEvent can replay the same product
		// through ReopenSelectedProduct.
		selectedProduct = product;
		switch (details.ProductType)
		{
		case core2.VPOProductTypeEnum.PERSONAL_LOAN:
			this.RedirectToPersonalLoanStep();
			break;
		case core2.VPOProductTypeEnum.SPENSION:
			this.StartSPensionApplication();
			break;
		case core2.VPOProductTypeEnum.SPEEDINVEST:
			core2.smobile.Navigator.OpenSpeedInvestOnBoarding(new RedirectionState(core2.InvokationSource.store, core2.RedirectionTarget.none, null));
			break;
		// UNKNOWN rows with any other code do nothing. For example, the financial instruments row
		// at Position 17 has an empty Code and falls through to the break.
		case core2.VPOProductTypeEnum.UNKNOWN:
			if (details.Code == core2.CediesPresentation.CediesStoreAction)
			{
				this.StartCediesApplication();
			}
			break;
		default:
			// The remaining types built in this class, PACKAGE, CURRENT_ACCOUNT, CREDITCARD and
			// SAVING_ACCOUNT, go to the package subscription flow for their type.
			core2.smobile.Navigator.BuildPackageSubscriptionProcess(details.ProductType).InvokeNavigation(false);
			break;
		}
	}

	public void ReturnHomeForRedirectionTarget()
	{
		// Only the transferentrant and pl_simulator targets send the user home; every other target
		// leaves the page as it is.
		switch (base.Navigation.Target)
		{
		case core2.RedirectionTarget.transferentrant:
		case core2.RedirectionTarget.pl_simulator:
			this.ReturnToHome();
			break;
		}
	}

	public void GetProductList()
	{
		// The session check decides between the flag-driven store list and the single-entry public
		// list. Both builders also assign productList themselves.
		productList = (core2.smobile.eventRouter.IsSessionActive() ? this.BuildStoreProducts(storeItems) : this.BuildPublicProducts());
	}

	/// <summary>
	/// Builds three sections. Each header is added only when at least one of its gate codes is
	/// activated; each product inside is then added on its own code. Items are matched by comparing
	/// Code with a string table entry, and the first match is used. Rows are appended in code
	/// order, not Position order: the third section adds 15, 17, 13, 14.
	/// </summary>
	private System.Collections.Generic.List<RecordBase> BuildStoreProducts(core2.StoreItem[] items)
	{
		productList = new System.Collections.Generic.List<RecordBase>();
		// First section gate: any of three codes. The || stops at the first activated item, so
		// later lookups are skipped.
		if (System.Linq.Enumerable.FirstOrDefault(items, (core2.StoreItem i) => i.Code == StringTable.GetString(57594)).IsActivated || System.Linq.Enumerable.FirstOrDefault(items, (core2.StoreItem i) => i.Code == StringTable.GetString(57546)).IsActivated || System.Linq.Enumerable.FirstOrDefault(items, (core2.StoreItem i) => i.Code == StringTable.GetString(57562)).IsActivated)
		{
			productList.Add(new MessageDetails
			{
				Label = TranslationExtensions.Translate(StringTable.GetString(59213), core2.Dict.Main)
			});
			if (System.Linq.Enumerable.FirstOrDefault(items, (core2.StoreItem i) => i.Code == StringTable.GetString(57639)).IsActivated)
			{
				productList.Add(new ProductDetails
				{
					Position = 10,
					ProductType = core2.VPOProductTypeEnum.PACKAGE,
					Title = TranslationExtensions.Translate(StringTable.GetString(59229), core2.Dict.Main),
					Description = string.Empty,
					Image = core2.SImages.ProductStorePackage,
					Code = TranslationExtensions.Translate(StringTable.GetString(59304), core2.Dict.Main)
				});
			}
			if (System.Linq.Enumerable.FirstOrDefault(items, (core2.StoreItem i) => i.Code == StringTable.GetString(57655)).IsActivated)
			{
				productList.Add(new ProductDetails
				{
					Position = 11,
					ProductType = core2.VPOProductTypeEnum.CURRENT_ACCOUNT,
					Title = TranslationExtensions.Translate(StringTable.GetString(59320), core2.Dict.Main),
					Description = string.Empty,
					Image = core2.SImages.ProductStoreCurrentAccount,
					Code = TranslationExtensions.Translate(StringTable.GetString(59272), core2.Dict.Main)
				});
			}
			if (System.Linq.Enumerable.FirstOrDefault(items, (core2.StoreItem i) => i.Code == StringTable.GetString(57607)).IsActivated)
			{
				productList.Add(new ProductDetails
				{
					Position = 12,
					ProductType = core2.VPOProductTypeEnum.CREDITCARD,
					Title = TranslationExtensions.Translate(StringTable.GetString(59293), core2.Dict.Main),
					Description = string.Empty,
					Image = core2.SImages.ProductStoreCard,
					Code = TranslationExtensions.Translate(StringTable.GetString(59368), core2.Dict.Main)
				});
			}
		}
		// Second section gate: one code that also needs the convention's isPPOnlineActivated flag,
		// or a second code on its own.
		if ((System.Linq.Enumerable.FirstOrDefault(items, (core2.StoreItem i) => i.Code == StringTable.GetString(57612)).IsActivated && core2.smobile.eventRouter.GetConventionInfo().isPPOnlineActivated) || System.Linq.Enumerable.FirstOrDefault(items, (core2.StoreItem i) => i.Code == StringTable.GetString(57630)).IsActivated)
		{
			productList.Add(new MessageDetails
			{
				Label = TranslationExtensions.Translate(StringTable.GetString(59384), core2.Dict.Main)
			});
			// The personal loan row needs its own code plus isPPOnlineActivated, which is checked
			// again here. A section opened only by the other gate code does not get this row.
			if (System.Linq.Enumerable.FirstOrDefault(items, (core2.StoreItem i) => i.Code == StringTable.GetString(57705)).IsActivated && core2.smobile.eventRouter.GetConventionInfo().isPPOnlineActivated)
			{
				productList.Add(new ProductDetails
				{
					Position = 16,
					ProductType = core2.VPOProductTypeEnum.PERSONAL_LOAN,
					Title = TranslationExtensions.Translate(StringTable.GetString(59336), core2.Dict.Main),
					Description = TranslationExtensions.Translate(StringTable.GetString(59344), core2.Dict.Main),
					Image = core2.SImages.ProductStorePersonalLoan,
					Code = TranslationExtensions.Translate(StringTable.GetString(59356), core2.Dict.Main)
				});
			}
			// The Cedies row keeps CediesPresentation's title and action code untranslated, so
			// OpenProduct's code comparison matches it exactly.
			if (System.Linq.Enumerable.FirstOrDefault(items, (core2.StoreItem i) => i.Code == StringTable.GetString(57723)).IsActivated)
			{
				productList.Add(new ProductDetails
				{
					Position = 99,
					ProductType = core2.VPOProductTypeEnum.UNKNOWN,
					Title = core2.CediesPresentation.CediesTitle,
					Description = string.Empty,
					Image = core2.SImages.ProductStoreCedies,
					Code = core2.CediesPresentation.CediesStoreAction
				});
			}
		}
		// Third section gate: any of four codes. The four rows inside use different codes from the
		// gate.
		if (System.Linq.Enumerable.FirstOrDefault(items, (core2.StoreItem i) => i.Code == StringTable.GetString(57670)).IsActivated || System.Linq.Enumerable.FirstOrDefault(items, (core2.StoreItem i) => i.Code == StringTable.GetString(57687)).IsActivated || System.Linq.Enumerable.FirstOrDefault(items, (core2.StoreItem i) => i.Code == StringTable.GetString(57770)).IsActivated || System.Linq.Enumerable.FirstOrDefault(items, (core2.StoreItem i) => i.Code == StringTable.GetString(57781)).IsActivated)
		{
			productList.Add(new MessageDetails
			{
				Label = TranslationExtensions.Translate(StringTable.GetString(58414), core2.Dict.Main)
			});
			if (System.Linq.Enumerable.FirstOrDefault(items, (core2.StoreItem i) => i.Code == StringTable.GetString(57788)).IsActivated)
			{
				productList.Add(new ProductDetails
				{
					Position = 15,
					ProductType = core2.VPOProductTypeEnum.SAVING_ACCOUNT,
					Title = TranslationExtensions.Translate(StringTable.GetString(58430), core2.Dict.Main),
					Description = string.Empty,
					Image = core2.SImages.ProductStoreSavingAccount,
					Code = TranslationExtensions.Translate(StringTable.GetString(58383), core2.Dict.Main)
				});
			}
			// This row has type UNKNOWN and an empty Code, so tapping it opens nothing in
			// OpenProduct.
			if (System.Linq.Enumerable.FirstOrDefault(items, (core2.StoreItem i) => i.Code == StringTable.GetString(57741)).IsActivated)
			{
				productList.Add(new ProductDetails
				{
					Position = 17,
					ProductType = core2.VPOProductTypeEnum.UNKNOWN,
					Title = TranslationExtensions.Translate(StringTable.GetString(58397), core2.Dict.Main),
					Description = string.Empty,
					Image = core2.SImages.ProductStoreFinancialInstruments,
					Code = string.Empty
				});
			}
			if (System.Linq.Enumerable.FirstOrDefault(items, (core2.StoreItem i) => i.Code == StringTable.GetString(57824)).IsActivated)
			{
				productList.Add(new ProductDetails
				{
					Position = 13,
					ProductType = core2.VPOProductTypeEnum.SPEEDINVEST,
					Title = TranslationExtensions.Translate(StringTable.GetString(58477), core2.Dict.Main),
					Description = TranslationExtensions.Translate(StringTable.GetString(58492), core2.Dict.Main),
					Image = core2.SImages.ProductStoreSpeedInvest,
					Code = TranslationExtensions.Translate(StringTable.GetString(58451), core2.Dict.Main)
				});
			}
			if (System.Linq.Enumerable.FirstOrDefault(items, (core2.StoreItem i) => i.Code == StringTable.GetString(57843)).IsActivated)
			{
				productList.Add(new ProductDetails
				{
					Position = 14,
					ProductType = core2.VPOProductTypeEnum.SPENSION,
					Title = TranslationExtensions.Translate(StringTable.GetString(58530), core2.Dict.Main),
					Description = string.Empty,
					Image = core2.SImages.ProductStoreSPension,
					Code = TranslationExtensions.Translate(StringTable.GetString(58538), core2.Dict.Main)
				});
			}
		}
		return productList;
	}

	/// <summary>
	/// Without a session the list is a single SpeedInvest row with no section header.
	/// </summary>
	private System.Collections.Generic.List<RecordBase> BuildPublicProducts()
	{
		productList = new System.Collections.Generic.List<RecordBase>();
		productList.Add(new ProductDetails
		{
			Position = 13,
			ProductType = core2.VPOProductTypeEnum.SPEEDINVEST,
			Title = TranslationExtensions.Translate(StringTable.GetString(58551), core2.Dict.Main),
			Description = TranslationExtensions.Translate(StringTable.GetString(58502), core2.Dict.Main),
			Image = core2.SImages.ProductStoreSpeedInvest,
			Code = TranslationExtensions.Translate(StringTable.GetString(58517), core2.Dict.Main)
		});
		return productList;
	}

	private void ConfirmDeleteOrder()
	{
		// Accepting runs DeleteOrder; the null final callback means declining does nothing.
		VC.ShowPrompt(TranslationExtensions.Translate(StringTable.GetString(58837), core2.Dict.Main), TranslationExtensions.Translate(StringTable.GetString(57903), core2.Dict.Main), TranslationExtensions.Translate(StringTable.GetString(57912), core2.Dict.Main), DeleteOrder, null);
	}

	private void OnOrderDeleted(core2.wsVPODeleteOrderIn request, core2.wsVPODeleteOrderOut response)
	{
		// After a deletion the page switches to the Orders view before reloading.
		this.PageType = core2.StorePageType.Orders;
		this.RefreshOrders();
	}

	private void RefreshOrders()
	{
		// The success handler is RePopulate, not OnOrdersLoaded, so this reload does not chain
		// LoadStoreItemStatus. Business errors get null rather than OnBusinessErrors.
		this.CreateServiceCall<core2.wsVPOGetOrdersIn, core2.wsVPOGetOrdersOut>().SetStartAction((core2.ServiceContext context, core2.comcore.comcoreResultHandler<core2.wsVPOGetOrdersIn, core2.wsVPOGetOrdersOut> handler) => core2.smobile.comcore.wsVPOGetOrders(context, handler)).SetSuccessHandler(RePopulate).SetBusinessErrorsHandler(null)
			.Start(1003);
	}

	/// <summary>
	/// Parameterless wrapper so RefreshOrders can be passed as a feedback callback or queued as
	/// pendingFocusAction.
	/// </summary>
	private void ReloadOrders()
	{
		this.RefreshOrders();
	}

	private void ConfirmOrder(string message)
	{
		// Accepting leads to OnOrderConfirmAccepted, then SubmitOrderConfirmation,
		// OnOrderConfirmed, a feedback message, and finally ReloadOrders when that message is
		// dismissed.
		VC.ShowPrompt(message, TranslationExtensions.Translate(StringTable.GetString(57933), core2.Dict.Main), TranslationExtensions.Translate(StringTable.GetString(58020), core2.Dict.Main), OnOrderConfirmAccepted, null);
	}

	private void SubmitOrderConfirmation()
	{
		this.CreateServiceCall<core2.wsVPOConfirmOrderIn, core2.wsVPOConfirmOrderOut>().SetStartAction((core2.ServiceContext context, core2.comcore.comcoreResultHandler<core2.wsVPOConfirmOrderIn, core2.wsVPOConfirmOrderOut> handler) => core2.smobile.comcore.wsVPOConfirmOrder(context, handler)).SetSuccessHandler(this.OnOrderConfirmed).SetBusinessErrorsHandler(null)
			.Start(5);
	}

	private void ShowSPensionContractPrompt(core2.ID orderId)
	{
		// Accepting opens the contract synthesis screen; declining has no callback.
		VC.ShowPrompt(TranslationExtensions.Translate(StringTable.GetString(57985), core2.Dict.Main), TranslationExtensions.Translate(StringTable.GetString(58004), core2.Dict.Main), TranslationExtensions.Translate(StringTable.GetString(58084), core2.Dict.Main), delegate
		{
			core2.smobile.Navigator.OpenSPensionContractSynthesis(false);
		}, null);
	}

	private void OpenVpoConvention()
	{
		core2.smobile.Navigator.OpenVPOConvention();
	}

	public void OnOrderConfirmed(core2.wsVPOConfirmOrderIn request, core2.wsVPOConfirmOrderOut response)
	{
		// Worked case: orderCount 2 picks the first text; 1 or 0 picks the second. Dismissing the
		// feedback reloads the orders.
		VC.ShowFeedback(true, (orderCount > 1) ? TranslationExtensions.Translate(StringTable.GetString(58272), core2.Dict.Main) : TranslationExtensions.Translate(StringTable.GetString(58191), core2.Dict.Main), ReloadOrders, false);
	}

	private void StartSPensionApplication()
	{
		// On success OnSPensionApplicationStarted opens the simulator; business errors get a null
		// handler.
		this.CreateServiceCall<core2.wsSPensionStartApplicationIn, core2.wsSPensionStartApplicationOut>().SetStartAction((core2.ServiceContext context, core2.comcore.comcoreResultHandler<core2.wsSPensionStartApplicationIn, core2.wsSPensionStartApplicationOut> handler) => core2.smobile.comcore.wsSPensionStartApplication(context, handler)).SetSuccessHandler(this.OnSPensionApplicationStarted).SetBusinessErrorsHandler(null)
			.Start(1);
	}

	private void CancelSPensionOrder()
	{
		// Null is passed as the middle argument of the cancel call. Business errors go to
		// OnBusinessErrors, which closes the page on dismissal.
		this.CreateServiceCall<core2.wsSPensionCancelOrderIn, core2.wsSPensionCancelOrderOut>().SetStartAction((core2.ServiceContext context, core2.comcore.comcoreResultHandler<core2.wsSPensionCancelOrderIn, core2.wsSPensionCancelOrderOut> handler) => core2.smobile.comcore.wsSPensionCancelOrder(context, null, handler)).SetSuccessHandler(this.OnSPensionCancelled)
			.SetBusinessErrorsHandler(this.OnBusinessErrors)
			.Start(3);
	}

	private void OnSPensionCancelled(core2.wsSPensionCancelOrderIn request, core2.wsSPensionCancelOrderOut response)
	{
		// Opens the publicity screen, then dispatches ProceedRequestedEvent. When that event
		// reaches this page's CatchEvent, it queues RefreshOrders for the next focus.
		core2.smobile.Navigator.OpenSPensionPublicity(new RedirectionState(core2.InvokationSource.store, core2.RedirectionTarget.none, null));
		core2.smobile.DispatchEvent(new ProceedRequestedEvent());
	}

	private void StartCediesApplication()
	{
		// Cedies has its own business-error and technical-error handlers, and neither closes the
		// page.
		this.CreateServiceCall<core2.wsCediesStartApplicationIn, core2.wsCediesStartApplicationOut>().SetStartAction((core2.ServiceContext context, core2.comcore.comcoreResultHandler<core2.wsCediesStartApplicationIn, core2.wsCediesStartApplicationOut> handler) => core2.smobile.comcore.wsCediesStartApplication(context, handler)).SetSuccessHandler(this.OnCediesApplicationStarted)
			.SetBusinessErrorsHandler(this.OnCediesBusinessErrors)
			.SetErrorHandler(this.OnCediesError, false)
			.Start(1);
	}

	private void OnCediesApplicationStarted(core2.wsCediesStartApplicationIn request, core2.wsCediesStartApplicationOut response)
	{
		core2.smobile.Navigator.OpenCediesPublicity(response, false);
	}

	/// <summary>
	/// Shows the first error's clientMsg. A null array, an empty array, a null first element or an
	/// empty message all fall back to the translated default. Dismissing the feedback pops the page
	/// through CloseAfterError.
	/// </summary>
	private void OnBusinessErrors(core2.wsBusinessError[] errors)
	{
		string text = null;
		if (errors != null && errors.Length != 0)
		{
			core2.wsBusinessError error = errors[0];
			text = ((error != null) ? error.clientMsg : null);
		}
		if (string.IsNullOrEmpty(text))
		{
			text = TranslationExtensions.Translate(StringTable.GetString(57419), core2.Dict.Main);
		}
		VC.ShowFeedback(false, text, CloseAfterError, true);
	}

	/// <summary>
	/// Uses the same fallback rule as OnBusinessErrors, but the feedback has no dismissal callback,
	/// so the page stays open.
	/// </summary>
	private void OnCediesBusinessErrors(core2.wsBusinessError[] errors)
	{
		string text = "";
		if (errors != null && errors.Length != 0)
		{
			core2.wsBusinessError error = errors[0];
			text = ((error != null) ? error.clientMsg : null);
		}
		string text2 = text;
		VC.ShowFeedback(false, string.IsNullOrEmpty(text2) ? TranslationExtensions.Translate(StringTable.GetString(57433), core2.Dict.Main) : text2, null, true);
	}

	/// <summary>
	/// Any technical failure of the Cedies call shows one fixed message, whatever the error object
	/// holds.
	/// </summary>
	private void OnCediesError(object error)
	{
		VC.ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(57519), core2.Dict.Main), null, true);
	}

	private void RedirectToPersonalLoanStep()
	{
		// Keeps the original navigation source, clears the target, and passes the current
		// personalLoanStep.
		core2.smobile.Navigator.RedirectToPLStep(new RedirectionState(base.Navigation.Source, core2.RedirectionTarget.none, null), personalLoanStep);
	}

	/// <summary>
	/// Differs from ResetPersonalLoanAndRefresh only on success: this one opens the simulator at
	/// LOANSIMULATION, the other refreshes orders.
	/// </summary>
	private void ResetPersonalLoanStep()
	{
		this.CreateServiceCall<core2.wsPLResetStepIn, core2.wsPLResetStepOut>().SetStartAction(this.CallPLResetStep).SetSuccessHandler(this.OnPLStepReset)
			.SetBusinessErrorsHandler(null)
			.Start(2);
	}

	public void OnPLStepReset(core2.wsPLResetStepIn request, core2.wsPLResetStepOut response)
	{
		core2.smobile.Navigator.PLOpenSimulator(core2.PersonalLoanStepEnum.LOANSIMULATION);
	}

	private void ConfirmPersonalLoanReset()
	{
		// Accepting resets the loan step and then refreshes orders; declining has no callback.
		VC.ShowPrompt(TranslationExtensions.Translate(StringTable.GetString(57533), core2.Dict.Main), TranslationExtensions.Translate(StringTable.GetString(57495), core2.Dict.Main), TranslationExtensions.Translate(StringTable.GetString(57568), core2.Dict.Main), ResetPersonalLoanAndRefresh, null);
	}

	public void OnPLStepResetDone(core2.wsPLResetStepIn request, core2.wsPLResetStepOut response)
	{
		this.RefreshOrders();
	}

	public bool HasConventionInfo()
	{
		// Returns false with no router or no active session. After that, each link of comcore,
		// cache and ConventionInfo is null-checked before returning true.
		if (core2.smobile.eventRouter == null || !core2.smobile.eventRouter.IsSessionActive())
		{
			return false;
		}
		core2.comcore service = core2.smobile.comcore;
		core2.cache cache = (service != null) ? service.cache : null;
		return cache != null && cache.ConventionInfo != null;
	}

	/// <summary>
	/// On success the chain is OnAuthenticated, then CheckRacineStatus, then OnRacineChecked, which
	/// reloads and ends the modal chain with modalChainCallback. On failure the chain stops with
	/// null.
	/// </summary>
	public void OpenRacineCheck()
	{
		core2.smobile.Navigator.Authenticate(new AuthenticationRequest
		{
			OnSuccess = OnAuthenticated,
			OnFailure = delegate
			{
				core2.smobile.Navigator.StopModalChain(null);
			}
		});
	}

	public override void OnFocus()
	{
		base.OnFocus();
		// The action is cleared after invoking so it runs once per queued event, not on every
		// focus.
		pendingFocusAction?.Invoke();
		pendingFocusAction = null;
	}

	public override void CatchEvent(core2.Event evt)
	{
		base.CatchEvent(evt);
		// A close request sends the user home on next focus only when the PFM convention is opted
		// in.
		if (evt is CloseRequestedEvent && core2.smobile.eventRouter.GetConventionInfo().pfmConventionInformation.isOptIn)
		{
			pendingFocusAction = this.ReturnToHome;
		}
		// Only a nonzero authentication type queues an orders refresh.
		if (evt is AuthenticationTypeEvent && (evt as AuthenticationTypeEvent).AuthenticationType != 0)
		{
			pendingFocusAction = this.RefreshOrders;
		}
		// Position 16 is the personal loan row built above, so this event reopens any other
		// selected product but not the loan row itself.
		if (evt is PersonalLoanStepEvent && selectedProduct.Position != 16)
		{
			pendingFocusAction = this.ReopenSelectedProduct;
		}
		// Start and Finish both set the view before focus returns: Start moves to Orders with
		// ReloadOrders, Finish moves to Store with RefreshOrders.
		if (evt is StartRequestedEvent)
		{
			this.PageType = core2.StorePageType.Orders;
			pendingFocusAction = ReloadOrders;
		}
		if (evt is FinishRequestedEvent)
		{
			this.PageType = core2.StorePageType.Store;
			pendingFocusAction = this.RefreshOrders;
		}
		if (evt is ProceedRequestedEvent)
		{
			pendingFocusAction = this.RefreshOrders;
		}
	}

	public string GetRotatorSection()
	{
		// The rotator section key comes straight from the string table, without translation.
		return StringTable.GetString(57584);
	}

	protected override void CreateNavigationEvent()
	{
		// Logs the store invocation against the source this page was opened from.
		core2.smobile.NavigationDispatcher.LogNavigationBySource(core2.NavigationEvent.invokeProductStore, base.Navigation.Source, null);
	}

	private void ReturnHomeForOrder(core2.ID orderId)
	{
		this.ReturnToHome();
	}

	private void DeleteOrder()
	{
		this.CreateServiceCall<core2.wsVPODeleteOrderIn, core2.wsVPODeleteOrderOut>().SetStartAction((core2.ServiceContext context, core2.comcore.comcoreResultHandler<core2.wsVPODeleteOrderIn, core2.wsVPODeleteOrderOut> handler) => core2.smobile.comcore.wsVPODeleteOrder(context, handler)).SetSuccessHandler(OnOrderDeleted)
			.SetBusinessErrorsHandler(null)
			.Start(3);
	}

	private void OnOrderConfirmAccepted()
	{
		this.SubmitOrderConfirmation();
	}

	private void CloseAfterError()
	{
		// CanReturn's result tells the navigator how to pop after an error.
		core2.smobile.Navigator.Pop(this.CanReturn());
	}

	private void CallPLResetStep(core2.ServiceContext context, core2.comcore.comcoreResultHandler<core2.wsPLResetStepIn, core2.wsPLResetStepOut> handler)
	{
		// Start action for ResetPersonalLoanStep; the step is read when the call starts, not when
		// the call is built.
		core2.smobile.comcore.wsPLResetStep(context, personalLoanStep, handler);
	}

	private void ResetPersonalLoanAndRefresh()
	{
		this.CreateServiceCall<core2.wsPLResetStepIn, core2.wsPLResetStepOut>().SetStartAction(this.CallPLResetStepForRefresh).SetSuccessHandler(OnPLStepResetDone)
			.SetBusinessErrorsHandler(null)
			.Start(2);
	}

	/// <summary>
	/// Same start action as CallPLResetStep, paired with the refresh-orders success handler.
	/// </summary>
	private void CallPLResetStepForRefresh(core2.ServiceContext context, core2.comcore.comcoreResultHandler<core2.wsPLResetStepIn, core2.wsPLResetStepOut> handler)
	{
		core2.smobile.comcore.wsPLResetStep(context, personalLoanStep, handler);
	}

	private void OnAuthenticated(InvocationContext context)
	{
		core2.smobile.Navigator.CheckRacineStatus(context, this.OnRacineChecked);
	}

	private void OnRacineChecked(InvocationContext context)
	{
		// Data is reloaded as a manual reload before the modal chain is closed with the stored
		// callback.
		VC.ReloadData(AccountOrigin.Manual);
		core2.smobile.Navigator.StopModalChain(modalChainCallback);
	}

	private void ReopenSelectedProduct()
	{
		// Runs the full OpenProduct dispatch again for the stored product.
		this.OpenProduct(selectedProduct);
	}
}
