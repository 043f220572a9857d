/*
 * Lets the user rename a product. The screen keeps the alias it started with, accepts an edit only
 * when it is non-empty and different, and sends it through a service call. On success it
 * dispatches an event and shows confirming feedback that pops the screen. Business errors show the
 * first error's client message, or a translated fallback. Subclasses override the success handler
 * to update their own model and then call the base.
 */
using System;
using core2;

internal abstract class AliasScreenBase : ScreenBase3<AliasScreenView>, IAliasAware, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
	public const int DefaultPriority = 1;

	public ID ProductId { get; private set; }

	public string OriginalAlias { get; private set; }

	public string Alias { get; set; }

	protected AliasScreenBase(ID productId, string alias, IViewPresenter view)
		: base(view)
	{
		ProductId = productId;
		// Both start equal, so IsAliasValid stays false until the user edits Alias.
		OriginalAlias = Alias = alias;
	}

	public override void Init()
	{
		base.Init();
		// The screen is marked loaded right after base init, since the alias arrives through the
		// constructor.
		SetDataLoaded();
	}

	public virtual bool IsAliasValid()
	{
		// Ordinal, case-sensitive check. With an original of "Savings", "Savings" gives false,
		// "savings" or "Holiday" gives true, and an empty alias gives false.
		return !string.IsNullOrEmpty(Alias) && !Alias.Equals(OriginalAlias);
	}

	public void SaveAlias()
	{
		CreateServiceCall<wsChangeProductAliasIn, wsChangeProductAliasOut>()
			.SetStartAction(new Action<ServiceContext, core2.comcore.comcoreResultHandler<wsChangeProductAliasIn, wsChangeProductAliasOut>>(ChangeProductAlias))
			.SetSuccessHandler(new Action<wsChangeProductAliasIn, wsChangeProductAliasOut>(OnUpdateAliasSuccess))
			.SetBusinessErrorsHandler(new Action<wsBusinessError[]>(ShowBusinessError))
			.Start(1);
	}

	private void ShowBusinessError(wsBusinessError[] errors)
	{
		View.ShowFeedback(false, GetErrorMessage(errors), null, false);
	}

	private string GetErrorMessage(wsBusinessError[] errors)
	{
		string message = null;
		// Only the first error is read. A null or empty array, a null first entry or an empty
		// clientMsg all fall back to the translated generic text.
		if (errors != null && errors.Length != 0)
		{
			wsBusinessError error = errors[0];
			message = error == null ? null : error.clientMsg;
		}
		if (string.IsNullOrEmpty(message))
		{
			message = TranslationExtensions.Translate(StringTable.GetString(38990), Dict.Main);
		}
		return message;
	}

	protected virtual void OnUpdateAliasSuccess(wsChangeProductAliasIn pRequest, wsChangeProductAliasOut pResponse)
	{
		AccountOperationEvent operationEvent = new AccountOperationEvent();
		operationEvent.Text = pRequest.productAlias;
		// For product types 149 and 600 the event is sent as confirmed; other types leave
		// IsConfirmed at its default.
		if (ProductId.type.Equals(149m) || ProductId.type.Equals(600m))
		{
			operationEvent.IsConfirmed = true;
		}
		smobile.DispatchEvent(operationEvent);

		string message = TranslationExtensions.Translate(StringTable.GetString(39004), Dict.Main);
		// Popping the screen is handed to the feedback as its callback rather than done here.
		View.ShowFeedback(true, message, () => smobile.Navigator.Pop(false), false);
	}

	protected override void CreateNavigationEvent()
	{
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeFinSitAliasHandler, Navigation.Source, null);
	}

	private void ChangeProductAlias(ServiceContext context, core2.comcore.comcoreResultHandler<wsChangeProductAliasIn, wsChangeProductAliasOut> handler)
	{
		smobile.comcore.wsChangeProductAlias(context, ProductId, Alias, handler);
	}
}
