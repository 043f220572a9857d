/*
 * A section entry with a title, an optional subtitle and a value that also carries a colour set.
 */
using core2;

internal class ColoredItem : SectionInfo
{
	public SColors Colors { get; private set; }

	public ColoredItem(string title, string value, SColors colors)
		: base(title, null, value)
	{
		Colors = colors;
	}

	public ColoredItem(string title, string subtitle, string value, SColors colors)
		: base(title, subtitle, value)
	{
		Colors = colors;
	}
}
