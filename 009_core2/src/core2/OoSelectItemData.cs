/*
 * Selectable options and the abstract select item that holds them. Elements expose an identifier
 * and a display label through abstract methods and make separate copies via Copy. OoBaseSelectItem
 * keeps the element list and leaves selection to subclasses. CloneInto lets a subclass fill a
 * fresh instance with the shared settings and copied elements.
 */
using System.Linq;

namespace core2
{
public abstract class OoBaseSelectableElement
{
    /// <summary>
    /// Selection state lives on each element, so copying elements keeps which ones were chosen.
    /// </summary>
    public bool Selected;
    public abstract string GetValueLabel();
    public abstract string GetIdentifier();
    public abstract OoBaseSelectableElement Copy();
}

public class OoSelectableElement : OoBaseSelectableElement
{
    public string Value;
    public string Id;
    public bool HasMoreExplanation;
    public bool Clickable = true;

    /// <summary>
    /// A new object is returned, so toggling Selected on the copy leaves the original element
    /// unchanged.
    /// </summary>
    public override OoBaseSelectableElement Copy()
    {
        return new OoSelectableElement()
               {
                   Selected = Selected,
                   Id = Id,
                   Value = Value
               };
    }

    public override string GetIdentifier()
    {
        return Id;
    }

    public override string GetValueLabel()
    {
        return Value;
    }
}

public abstract class OoBaseSelectItem : OoQuestionItem
{
    public string Label;
    public string PlaceHolder;
    public OoSelectItemListTypeMenu ListType;
    public bool Outspread;
    public bool Clickable = true;
    public System.Collections.Generic.List<OoBaseSelectableElement> SelectableList;

    public abstract void SelectElement(OoBaseSelectableElement element);

    /// <summary>
    /// Fills a new select item with this one's settings and copies of its elements.
    /// </summary>
    protected T CloneInto<T>(T clone) where T : OoBaseSelectItem
    {
        clone.Id = Id;
        clone.Label = Label;
        clone.PlaceHolder = PlaceHolder;
        clone.ListType = ListType;
        clone.Outspread = Outspread;
        clone.Clickable = Clickable;
        // Each element is copied rather than shared, so selecting on the clone leaves the
        // original's selection intact; a null list stays null.
        clone.SelectableList = SelectableList?.Select(element => element.Copy()).ToList();
        return clone;
    }
}
}
