/*
 * An account picker whose title BindData sets from a card's type label; the close-information
 * handler only sets m_isBackInfoShow to true.
 */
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
	/// The overlay is titled after the card it shows.
	/// </summary>
	internal void BindData(core2.CreditCardInformation pCardInformation)
	{
		title = pCardInformation.cardTypeLabel;
	}

	private void OnCloseInformationClick(object sender, EventArgs e)
	{
		m_isBackInfoShow = true;
	}
}
