/*
 * Bottom sheet list. A tapped row reports the share content and its position to the selection
 * action before the sheet closes, while cancel closes the sheet first and then runs the cancel
 * callback.
 */
using Android.App;
using Android.Widget;
using System;

internal sealed class BottomSheetListPage : BottomSheetPage
{
	private ShareContentModel content;
	private Action<ShareContentModel, int> itemSelected;
	private Android.Widget.AbsListView listView;
	private Activity activity;

	private void OnItemClick(object pSender, AdapterView.ItemClickEventArgs pItemClickEventArgs)
	{
		itemSelected?.Invoke(content, pItemClickEventArgs.Position);
		Dismiss();
	}

	private void OnCancelClicked(object pSender, EventArgs pEventArgs)
	{
		Dismiss();
		cancelCallback?.Invoke();	
	}
}
