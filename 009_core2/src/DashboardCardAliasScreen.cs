/*
 * Alias screen for a dashboard card. The card's id and name seed the base, and a successful save
 * writes the new alias into the card before the base success handling runs.
 */
using core2;

internal class DashboardCardAliasScreen : AliasScreenBase
{
	public new FinSitDashboardProductCard ProductId { get; private set; }

	public DashboardCardAliasScreen(FinSitDashboardProductCard card, IViewPresenter view)
		: base(card.id, card.GetName(), view)
	{
		ProductId = card;
	}

	protected override void OnUpdateAliasSuccess(wsChangeProductAliasIn pRequest, wsChangeProductAliasOut pResponse)
	{
		ProductId.productName.ProductAlias = Alias;
		base.OnUpdateAliasSuccess(pRequest, pResponse);
	}
}
