/// <summary>
/// Fixed codes the screens send to the services.
/// </summary>
internal static class CoreRes
{
    /// <summary>
    /// Communication type of a request for an account's information.
    /// </summary>
    public const string Code_330002 = "330002";

    /// <summary>
    /// Translation keys of the Cancel and Validate buttons.
    /// </summary>
    public const string Button_Cancel_0010 = "0010";

    public const string Button_Validate_0011 = "0011";
}
