/// <summary>
/// A section entry with a title, an optional subtitle and no value, grouping an array of coloured
/// child entries.
/// </summary>
internal class NodeWithChildren : SectionInfo
{
	public ColoredSectionInfo[] Children { get; private set; }

	public NodeWithChildren(string title, ColoredSectionInfo[] children)
		: base(title, null, null)
	{
		Children = children;
	}

	public NodeWithChildren(string title, string subtitle, ColoredSectionInfo[] children)
		: base(title, subtitle, null)
	{
		Children = children;
	}
}
