/*
 * Base for order input steps that carries a deferred flag. It counts the current order as complete
 * only when it exists and has an account and an amount set.
 */
using core2;

internal abstract class OrderInputStepBase : OrpePaymentBase
{
	public bool IsDeferred { get; private set; }

	internal OrderInputStepBase(IViewPresenter pView, Orpe pOrpe, bool pIsEditMode, bool pIsDeferred = false) : base(pView, pOrpe, pIsEditMode)
	{
		IsDeferred = pIsDeferred;
	}

	public override bool IsComplete()
	{
		if (CurrentOrpe == null)
			return false;

		return CurrentOrpe.orderingCustomerAccount != null && CurrentOrpe.amount != null;
	}
}
