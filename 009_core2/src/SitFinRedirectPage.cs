/*
 * Binds a portfolio response for a dashboard product shown in a PortfolioPage, and opens an
 * authorization screen for one account.
 */
using System.Collections.Generic;

internal sealed class SitFinRedirectPage : PortfolioDetailPageBase
{
	internal SitFinRedirectPage(core2.FinSitDashboardProduct product) : base(product, new PortfolioPage())
	{
	}

	/// <summary>
	/// The request is ignored, the response is kept as the page data, and binding always reports
	/// success.
	/// </summary>
	public override bool BindData(core2.wsGetPortfolioIn pRequest, core2.wsGetPortfolioOut pResponse)
	{
		PortfolioData = pResponse;
		return true;
	}

	public void OpenAccountRedirect(core2.Account account)
	{
		// The screen is built with an ID from a table string and 2, its only account is the given
		// one, and it is invoked with the sitfin_redirect source.
		new AuthorizationStartScreen(new core2.ID(StringTable.GetString(68260), 2))
		{
			AccountIds = new List<core2.ID> { account.id }
		}.InvokeWithSource(core2.InvokationSource.sitfin_redirect, false);
	}
}
