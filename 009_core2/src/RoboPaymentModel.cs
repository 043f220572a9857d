using core2;

/// <summary>
/// A payment into or out of a robo-advised portfolio: the payment is checked first, then executed.
/// </summary>
internal abstract class RoboPaymentModel : PaymentFlowBase<IValidationScreenView>, IPaymentFlow, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC, IBlockRestrictedUsers
{
	public RoboPaymentData PaymentData { get; private set; }

	public Amount CurrentAmount { get; private set; }

	public Amount TargetAmount { get; private set; }

	protected RoboPaymentModel(RoboPaymentData pData, Amount pAmount, Amount pTargetAmount, IViewPresenter pView) : base(pView)
	{
		PaymentData = pData;
		CurrentAmount = pAmount;
		TargetAmount = pTargetAmount;
	}

	public abstract void Exit();

	public override bool IsComplete()
	{
		return PaymentData.amount != null && !DoubleExtensions.IsNearZero(PaymentData.amount.value);
	}

	public override bool NeedsDortelio()
	{
		return false;
	}

	public override bool Verify()
	{
		return CreateServiceCall<wsHandleRoboPaymentIn, wsHandleRoboPaymentOut>()
			.SetStartAction((context, handler) => smobile.comcore.wsHandleRoboPayment(context, PaymentData, true, handler))
			.SetSuccessHandler(OnPaymentChecked)
			.SetBusinessErrorsHandler(HandleBusinessErrors)
			.Start(1);
	}

	public override bool ExecutePayment()
	{
		return CreateServiceCall<wsHandleRoboPaymentIn, wsHandleRoboPaymentOut>()
			.SetStartAction((context, handler) => smobile.comcore.wsHandleRoboPayment(context, PaymentData, false, handler))
			.SetSuccessHandler(OnPaymentExecuted)
			.SetBusinessErrorsHandler(HandleBusinessErrors)
			.Start(2);
	}

	private void OnPaymentChecked(wsHandleRoboPaymentIn request, wsHandleRoboPaymentOut response)
	{
		View.HandleVerifyResponse(new wsBusinessError[0]);
	}

	private void OnPaymentExecuted(wsHandleRoboPaymentIn request, wsHandleRoboPaymentOut response)
	{
		smobile.DispatchEvent(new RefreshedEvent());
		Exit();
	}

	protected override void CreateNavigationEvent()
	{
	}
}
