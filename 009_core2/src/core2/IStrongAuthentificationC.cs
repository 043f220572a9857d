namespace core2
{
    /// <summary>
    /// Marks a screen that needs the user to be signed in with the full authentication.
    /// </summary>
    interface IStrongAuthentificationC
    {
    }
}
