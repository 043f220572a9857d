using System;
using Android.App;
using Android.Views;
using Android.Widget;

/// <summary>
/// An options panel with a title, shown as a dialog or inside the given container.
/// </summary>
internal abstract class AccountPickerBase2 : SlidingOptionsPanel
{
	internal class PickerHost
	{
		public int topOffset;
	}

	protected string title;

	protected AccountPickerBase2(Activity pActivity, PickerHost pHost, string pTitle, IListAdapter pAdapter, Action<int> pOnSelected)
		: base(pActivity, pAdapter, pOnSelected)
	{
		title = pTitle;
	}

	protected AccountPickerBase2(Activity pActivity, PickerHost pHost, string pTitle, ViewGroup pContainer, IListAdapter pAdapter, Action<int> pOnSelected)
		: base(pActivity, pAdapter, pOnSelected, pContainer)
	{
		title = pTitle;
	}
}
