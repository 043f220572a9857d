namespace core2
{
    /// <summary>
    /// Marks a screen that the navigation shows as a small modal.
    /// </summary>
    interface IModalSmall
    {
    }
}
