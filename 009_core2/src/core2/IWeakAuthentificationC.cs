namespace core2
{
    /// <summary>
    /// Marks a screen that needs the user to be signed in with at least the light authentication.
    /// </summary>
    interface IWeakAuthentificationC
    {
    }
}
