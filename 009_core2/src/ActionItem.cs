/*
 * A list entry with a title, an optional subtitle and a value that runs its stored callback when
 * Invoke is called; a null callback makes Invoke do nothing.
 */
using System;

internal class ActionItem : SectionInfo
{
	protected Action callback;

	public ActionItem(string title, string value, Action callback)
		: base(title, null, value)
	{
		this.callback = callback;
	}

	public ActionItem(string title, string subtitle, string value, Action callback)
		: base(title, subtitle, value)
	{
		this.callback = callback;
	}

	public void Invoke()
	{
		callback?.Invoke();
	}
}
