/*
 * List picker built on AccountPickerBase2. Each constructor passes its own translated title, and
 * the second one also passes a parent view group. A click marks the exchange as selected in the
 * adapter before the base handling runs.
 */
using System;
using System.Diagnostics;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using core2;

class OptionSelectionView : AccountPickerBase2
{
	public OptionSelectionView(Activity context, AccountPickerBase2.PickerHost propselect, IListAdapter adapter, Action<int> ondone = null) : base(context, propselect, TranslationExtensions.Translate(StringTable.GetString(77173), Dict.Main), adapter, ondone)
	{

	}

	public OptionSelectionView(Activity context, AccountPickerBase2.PickerHost propselect, ViewGroup parent, IListAdapter adapter, Action<int> onItemClicked = null) : base(context, propselect, TranslationExtensions.Translate(StringTable.GetString(77132), Dict.Main), parent, adapter, onItemClicked) { }

	/// <summary>
	/// The adapter must be an ExchangeListAdapter, because the as cast otherwise gives null and the
	/// call throws.
	/// </summary>
	protected override void OptionClicked(int position)
	{
		(listAdapter as ExchangeListAdapter).SelectExchange(position, false);
		// Runs after the selection is stored, so the base handling sees the updated adapter.
		base.OptionClicked(position);
	}
}
