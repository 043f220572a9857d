/*
 * Plain data row for a summary list: label and value text, product id, image, card action, and
 * flags for separator and arrow display.
 */
using core2;

internal class SummaryRowItem : ListItem
{
    public string Item;
    public string Value;
    public string ItemProductID;
    public SImages Image;
    public CreditCardsForParameterActionEnum CreditCardAction;

    public bool ShowSeparator;
    public bool HasFullWidthSeparator;
    public bool ShowArrow;

    public SummaryRowItem()
    {
    }
}
