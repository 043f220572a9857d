/// <summary>
/// Base for a page hosted in a TabbedPageContainer, built from its identifier.
/// </summary>
internal abstract class TabbedPage : HostedControllerBase<TabbedPageContainer>
{
    internal TabbedPage(string pIdentifierITI) : base(pIdentifierITI) { }
}
