/*
 * A section entry with a title, a value and an image set, but no subtitle.
 */
using core2;

internal class ImageItem : SectionInfo
{
	public SImages images;

	public ImageItem(string title, string value, SImages images)
		: base(title, null, value)
	{
		this.images = images;
	}
}
