namespace core2
{
    /// <summary>
    /// Marks a screen that needs an authentication made for its own context; the navigation asks
    /// for one until HasVerifiedContext is set.
    /// </summary>
    interface IContextualAuthenticationC
    {
        bool HasVerifiedContext { get; set; }
    }
}
