/*
 * Decides whether a wallet promotion may run and, when it is followed, opens an options screen
 * tagged with the wallet redirect source. CanExecute reads the shared smobile.eventObserver as a
 * WalletSession, whose flag and card count gate the promotion.
 */
using core2;

internal class ApplePayRedirectPromo : FeatureRedirectAction<ConventionEvent>
{
	public override string CounterKey => StringTable.GetString(44003);

	public override int MaxImpressions => 1;

	public override string RedirectLabel => TranslationExtensions.Translate(StringTable.GetString(44012), Dict.Main);

	protected override string Folder => StringTable.GetString(43979);

	/// <summary>
	/// Blocks the promotion when the base refuses, when a session exists with the wallet off, or
	/// when it already holds a card; a null session passes both wallet checks.
	/// </summary>
	public override bool CanExecute()
	{
		if (!base.CanExecute())
		{
			return false;
		}
		WalletSession session = smobile.eventObserver;
		if (session != null && !session.WalletEnabled)
		{
			return false;
		}
		WalletSession walletSession = smobile.eventObserver;
		if (walletSession != null && walletSession.GetWalletCardsNb() > 0)
		{
			return false;
		}
		return base.CanExecute();
	}

	protected override void Redirect()
	{
		RedirectionState state = new RedirectionState(InvokationSource.applepay_redirect, RedirectionTarget.none, null);
		smobile.Navigator.RedirectToOptions(26, state);
	}
}
internal class WalletSession : ControllerBase
{
	public bool WalletEnabled;

	public WalletSession(smobile owner)
		: base(owner)
	{
	}

	public virtual int GetWalletCardsNb()
	{
		return 0;
	}
}
