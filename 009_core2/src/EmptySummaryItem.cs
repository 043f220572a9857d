/// <summary>
/// ListItem subtype that adds no fields or behaviour of its own.
/// </summary>
internal class EmptySummaryItem : ListItem
{
    public EmptySummaryItem()
    {
    }
}
