/*
 * Plain data for one practical-tools entry: its texts, its position key and its bullet image.
 */
using core2;

internal class PracticalToolItem : ListItem
{
    public string Title;
    public string Description;
    public int Order;
    public SImages Image;
}
