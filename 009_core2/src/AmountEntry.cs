/*
 * List row for a titled amount with a selection callback.
 */
using System;
using core2;

class AmountEntry : ListItem
{
    public string Title;
    public Amount Amount;
    public System.Action OnSelected;
    public string Subtitle;
    /// <summary>
    /// Equality looks only at Title and Subtitle, so Amount and OnSelected are ignored.
    /// </summary>
    public override bool Equals(Object obj)
    {
        if(obj is not AmountEntry other)
        {
            return false;
        }
        if (Title != other.Title)
        {
            return false;
        }
        if (Subtitle != other.Subtitle)
        {
            return false;
        }
        return true;
    }
}
