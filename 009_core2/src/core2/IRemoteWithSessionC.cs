namespace core2
{
    /// <summary>
    /// Marks a screen whose data comes from the bank's services within an open session.
    /// </summary>
    interface IRemoteWithSessionC
    {
    }
}
