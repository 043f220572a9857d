namespace core2
{
    /// <summary>
    /// Marks a screen that restricted users may not open.
    /// </summary>
    interface IBlockRestrictedUsers
    {
    }
}
