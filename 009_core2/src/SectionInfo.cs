using core2;

/// <summary>
/// Section entry with a title and a highlight flag; both can only be set inside this class.
/// </summary>
internal class SectionInfo : SectionTuple
{
    public string Title {get; private set;}
	
    public bool IsHighlighted { get; private set; }
}
