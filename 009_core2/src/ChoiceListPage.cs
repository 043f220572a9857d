/*
 * Picker page over a ViewListAdapter. SetItems stores the choices, SelectItem adds one of them to
 * the adapter and ApplySelection resets the adapter; both then show the panel again.
 */
using Android.App;
using Android.Views;

internal class ChoiceListPage : AccountPickerBase2
{
	private RotatorItem[] items;
	private int selectedIndex;
	private bool isFirstSelection = true;

	public ChoiceListPage(Activity pActivity, AccountPickerBase2.PickerHost pHost, string pTitle) : base(pActivity, pHost, pTitle, new ViewListAdapter(pActivity), null)
	{
	}

	public ChoiceListPage(Activity pActivity, AccountPickerBase2.PickerHost pHost, ViewGroup pContent, string pTitle) : base(pActivity, pHost, pTitle, pContent, new ViewListAdapter(pActivity), null)
	{
	}

	internal void ApplySelection()
	{
		(listAdapter as ViewListAdapter).Reset();
		Show();
	}

	internal void SetItems(RotatorItem[] pItems)
	{
		items = pItems;
	}

	internal void SelectItem(int pPosition)
	{
		(listAdapter as ViewListAdapter).AddItem(items[pPosition]);
		Show();
	}

	private void Rebind()
	{
		AttachAdapter();
	}
}
