/// <summary>
/// Fixed codes the screens send to the services.
/// </summary>
internal static class CoreRes
{
    /// <summary>
    /// Communication type of a request for an account's information.
    /// </summary>
    public const string Code_330002 = "330002";
}
