/*
 * A page with no data or view work of its own that only tracks blocking. Action 1 sets IsBlocked
 * after the base handling, and unblocking action 1 clears it again, whatever pSuccess is.
 */
using views = Android.Views;
using Android.Widget;
using core2;

internal class FlagBlockingFragment : SequentialPage<ConsentRedirectScreen>, ConsentRedirectModel, IViewPresenter
{
	protected override void ManageData()
	{
	}

	protected override void ManageView()
	{
	}

	public override void BlockForAction(int pAction)
	{
		base.BlockForAction(pAction);

        if (pAction == 1)
		{
			this.IsBlocked = true;
		}
	}

	public override void UnblockForAction(int pAction, bool pSuccess = true)
	{
		base.UnblockForAction(pAction, pSuccess);

        if (pAction == 1)
		{
			this.IsBlocked = false;
		}
	}
}
