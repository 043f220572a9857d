/*
 * A signature page for a pension order. It gives the base signing flow the order's key as the
 * request id, and on success dispatches an OrderIdEvent carrying the order id.
 */
using core2;

internal class SPensionSignaturePage : NewsRequestPageBase, ISPensionSignatureScreen, IScreen, IPageHeader, ICancellable, ISubtitledView, core2.IInternetServiceBound, core2.IRemoteWithSessionC, core2.IDataBound, core2.IModalSmall
{
	private readonly core2.ID orderId;

	public core2.Amount    AmountValue;

	public readonly bool IsReadOnly;

	public const int Limit = 5;

	public SPensionSignaturePage(core2.ID pOrderId, core2.Amount pAmount, bool pReadOnly, IViewPresenter pView) : base(pView)
	{
		orderId = pOrderId;
		AmountValue = pAmount;
		IsReadOnly = pReadOnly;
	}

	public void GoHome()
    {
        core2.smobile.Navigator.ReturnToHome();
    }

    protected override string GetRequestId()
	{
		// orderId is dereferenced without a check, so the constructor needs a non-null id.
		return orderId.key;
	}

	protected override void OnSignatureSuccess(InvocationContext pContext)
	{
		// Listeners get the same ID object that was passed to the constructor.
		core2.smobile.DispatchEvent(new OrderIdEvent
		{
			OrderId = orderId
		});
	}

	protected override void CreateNavigationEvent()
	{
		// Logs the pension-signature navigation event with the current source.
		core2.smobile.NavigationDispatcher.LogNavigationBySource(core2.NavigationEvent.invokeSPensionSignature, Navigation.Source, null);
	}
}
