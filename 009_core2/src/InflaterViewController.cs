using Android.Views;
using System;

class InflaterViewController : AccountPickerBase2
{
	LayoutInflater _layoutInflater;

	ViewGroup _transition;

	/// <summary>
	/// Only sets the flag; nothing else on screen changes here.
	/// </summary>
	private void OnCloseInformationClick(object sender, EventArgs e)
	{
		m_isBackInfoShow = true;
	}
}
