using Android.Views;
using System;

class InflaterViewController : AccountPickerBase2
{
	LayoutInflater _layoutInflater;

	ViewGroup _transition;

	bool m_isBackInfoShow;

	public InflaterViewController(Android.App.Activity pActivity, PickerHost pHost, string pTitle, Android.Widget.IListAdapter pAdapter, Action<int> pOnSelected)
		: base(pActivity, pHost, pTitle, pAdapter, pOnSelected)
	{
	}

	/// <summary>
	/// Only sets the flag; nothing else on screen changes here.
	/// </summary>
	private void OnCloseInformationClick(object sender, EventArgs e)
	{
		m_isBackInfoShow = true;
	}
}
