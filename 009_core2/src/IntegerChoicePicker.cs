/*
 * Integer version of the single-choice list. The picker builds an adapter that shows each int as
 * text, and routes item clicks to the base selection handler. A dialog fragment hosts the picker.
 * On creation, the dialog gives the picker's view a 40 dp bottom margin and hides one view of the
 * dialog layout.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.Constraints;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using core2;

[PrimaryLayout(0, 0, 0, 0)]
[SecondaryLayout(0, 42, 0, 0)]
sealed partial class IntegerChoicePicker : ChoiceScreenBase<int>
{
    public IntegerChoicePicker(Android.App.Activity parent, Action a, Action<int> r, List<int> d, int s) : base(a, r, d, s)
    {
        // Created here because the base PrepareView assigns the adapter to the list view. The
        // adapter gets the same items and initial selection that the base receives.
        adapter = new IntegerChoiceAdapter(parent, d, s);
    }

    protected override void PrepareView(LayoutInflater inflater, View v)
    {
        base.PrepareView(inflater, v);
        // Clicks are subscribed after base.PrepareView, because listView is only assigned there.
        listView.ItemClick += Listview_ItemClick;
    }
}

sealed class IntegerChoiceAdapter : ChoiceAdapterBase<int>
{
    public IntegerChoiceAdapter(Android.App.Activity parent, List<int> d, int s) : base(parent, d, s){}

    protected override string GetItemString(int position)
    { return items[position].ToString(); }
}

class IntegerChoiceDialog : TypedDialogFragment<IntegerChoicePicker>
{
	public IntegerChoiceDialog(IntegerChoicePicker fragment) : base(fragment) { }

	public override Dialog OnCreateDialog(Bundle savedInstanceState)
	{
		Dialog dialog = base.OnCreateDialog(savedInstanceState);

		var layoutParams = ContextFragment.View.LayoutParameters as FrameLayout.LayoutParams;
		// Converting from dp keeps the margin the same physical size on any screen density.
		layoutParams.BottomMargin = DimensionConverter.DpToPx(40);
		ContextFragment.View.LayoutParameters = layoutParams;

		// Removing the button
		dialog.FindViewById<Android.Views.View>(Resource.Id.marital_status_dialog_view).Visibility = ViewStates.Gone;

		return dialog;
	}
}
