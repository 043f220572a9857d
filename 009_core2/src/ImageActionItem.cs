/*
 * An action item that also carries an image set for its entry.
 */
using System;
using core2;

internal class ImageActionItem : ActionItem
{
	public SImages images;

	public ImageActionItem(string title, string value, Action callback, SImages images)
		: base(title, value, callback)
	{
		this.images = images;
	}
}
