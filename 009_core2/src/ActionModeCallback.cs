/*
 * Reports on an action-mode menu: the prepare step reports no menu change and the item-click step
 * reports every item as handled. The nested event args carry a settable handled flag.
 */
using Android.App;
using Android.Views;
using Java.Interop;
using System;

internal sealed partial class ActionModeCallback : global::Java.Lang.Object, global::Android.Views.ActionMode.ICallback, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	private EventHandler<ActionItemEventArgs> actionItemClicked;

	internal ActionModeCallback (Activity activity)
	{
	}


	public Boolean OnPrepareActionMode (ActionMode mode, IMenu menu)
	{
		// Returning false tells Android the menu was not changed in this prepare pass.
		return false;
	}

	public Boolean OnActionItemClicked (ActionMode mode, IMenuItem item)
	{
		// Returning true marks every clicked item as consumed, whatever the item is.
		return true;
	}

	internal class ActionItemEventArgs : EventArgs
	{
		private bool handled;

		public bool Handled
		{
			get
			{
				return this.handled;
			}
			set
			{
				this.handled = value;
			}
		}
	}
}
