/*
 * An action item created without a callback; SetAction supplies or replaces it later, and until
 * then Invoke does nothing.
 */
using System;

internal class DeferredActionItem : ActionItem
{
	public bool flag;

	public DeferredActionItem(string title, string value)
		: base(title, value, null)
	{
	}

	public DeferredActionItem(string title, string subtitle, string value)
		: base(title, subtitle, value, null)
	{
	}

	public void SetAction(Action action)
	{
		callback = action;
	}
}
