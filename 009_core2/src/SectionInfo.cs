using core2;

/// <summary>
/// Section entry with a title and a highlight flag; both can only be set inside this class.
/// </summary>
internal class SectionInfo : SectionTuple
{
    public string Title {get; private set;}
	
    public bool IsHighlighted { get; private set; }

    /// <summary>
    /// A section with a subtitle is highlighted and shows the subtitle as its title.
    /// </summary>
    public SectionInfo(string pLabel, string pSubtitle, string pValue)
    {
        label = pLabel;
        value = pValue;
        Title = pSubtitle;
        IsHighlighted = pSubtitle != null;
    }
}
