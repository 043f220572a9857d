/// <summary>
/// List row that carries one text string and no behaviour.
/// </summary>
class ScanRequestLabel : ListItem
{
    public string Text;
}
