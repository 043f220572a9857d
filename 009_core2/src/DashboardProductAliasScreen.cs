/*
 * Alias screen for a dashboard product; a successful save writes the new alias into the product
 * before the base success handling.
 */
using core2;

internal class DashboardProductAliasScreen : AliasScreenBase
{
	/// <summary>
	/// Base members such as IsAliasValid still read the base string OriginalAlias, not this
	/// product.
	/// </summary>
	public new FinSitDashboardProduct OriginalAlias { get; private set; }

	public DashboardProductAliasScreen(FinSitDashboardProduct product, IViewPresenter view)
		: base(product.id, product.GetName(), view)
	{
		OriginalAlias = product;
	}

	protected override void OnUpdateAliasSuccess(wsChangeProductAliasIn pRequest, wsChangeProductAliasOut pResponse)
	{
		OriginalAlias.productName.ProductAlias = Alias;
		base.OnUpdateAliasSuccess(pRequest, pResponse);
	}
}
