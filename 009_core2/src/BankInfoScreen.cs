/*
 * Screen holding the bank entries given by its creator; it logs an add-account navigation event
 * and asks its view for the beta-information modal when a ShowDetailsEvent arrives.
 */
using core2;

internal class BankInfoScreen : ScreenBase3<IBankBetaView>, IBankScreen, IScreen, IWeakAuthentificationC, IModalSmall
{
	public BankInfo[] Banks { get; private set; }

	public BankInfoScreen(IViewPresenter view, BankInfo[] banks)
		: base(view)
	{
		Banks = banks;
	}

	protected override void CreateNavigationEvent()
	{
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.AggregAccAddAccount, Navigation.Source, null);
	}

	public override void CatchEvent(Event pE)
	{
		base.CatchEvent(pE);
		if (pE is ShowDetailsEvent)
		{
			View.DisplayBankBetaInformationModalView();
		}
	}
}
