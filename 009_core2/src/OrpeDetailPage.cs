/// <summary>
/// A domiciliation page for a standing-order status, shown in a new OrpeDomPage.
/// </summary>
internal sealed class OrpeDetailPage : DomiciliationPage
{
	internal OrpeDetailPage(DomiciliationPage.OrpeStatus status) : base(status, new OrpeDomPage())
	{
	}
}
