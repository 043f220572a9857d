namespace core2
{
    /// <summary>
    /// Marks a screen that is drawn from data it loads.
    /// </summary>
    interface IDataBound
    {
    }
}
