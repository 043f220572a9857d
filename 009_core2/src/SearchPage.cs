internal abstract class SearchPage : HostedControllerBase<SearchPageContainer>
{
    /// <summary>
    /// Page hosted inside a search container.
    /// </summary>
    internal SearchPage(string pIdentifierITI) : base(pIdentifierITI)
    {
    }
}
