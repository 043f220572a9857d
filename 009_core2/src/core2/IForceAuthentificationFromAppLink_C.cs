namespace core2
{
    /// <summary>
    /// Marks a screen that asks for an authentication when an app link opens it.
    /// </summary>
    interface IForceAuthentificationFromAppLink_C
    {
    }
}
