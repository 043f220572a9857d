/*
 * Carries the enabled and greyed-layout flags for toolbar state changes.
 */
using System;

internal sealed class ToolbarEnabledEventArgs : EventArgs
{
	internal bool IsEnabled { get; set; }

	internal bool IsGreyLayout { get; set; }

	public ToolbarEnabledEventArgs()
	{
	}
}
