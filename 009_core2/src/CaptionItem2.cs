/// <summary>
/// List row that carries a single caption string and nothing else.
/// </summary>
class CaptionItem2 : ListItem
{
    public string Caption;
}
