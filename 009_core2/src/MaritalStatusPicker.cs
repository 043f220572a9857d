/*
 * Marital-status version of the single-choice list. The picker builds an adapter whose rows show
 * each status's label, and attaches item clicks to the base selection handler. A dialog fragment
 * hosts the picker. On creation, the dialog gives the picker's view a 40 dp bottom margin and
 * hides one view of the dialog layout.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using core2;

[PrimaryLayout(0, 0, 0, 0)]
[SecondaryLayout(0, 42, 0, 0)]
sealed partial class MaritalStatusPicker : ChoiceScreenBase<MaritalStatusEnum>
{
    public MaritalStatusPicker(Android.App.Activity parent, Action a, Action<MaritalStatusEnum> r, List<MaritalStatusEnum> d, MaritalStatusEnum s) : base(a, r, d, s)
    {
        // Created in the constructor so that the base PrepareView can attach it to the list view.
        adapter = new MaritalStatusAdapter(parent, d, s);
    }

    protected override void PrepareView(LayoutInflater inflater, View v)
    {
        base.PrepareView(inflater, v);

		// Clicks are subscribed after base.PrepareView, because listView is only assigned there.
		listView.ItemClick += Listview_ItemClick;
    }
}

sealed class MaritalStatusAdapter : ChoiceAdapterBase<MaritalStatusEnum>
{
    public MaritalStatusAdapter(Android.App.Activity parent, List<MaritalStatusEnum> d, MaritalStatusEnum s) : base(parent, d, s){}

    protected override string GetItemString(int position)
    { return CategoryExtensions.GetMaritalStatusLabel(items[position]); }
}

class MaritalStatusDialog : TypedDialogFragment<MaritalStatusPicker>
{
	public MaritalStatusDialog(MaritalStatusPicker fragment) : base(fragment) { }

	public override Dialog OnCreateDialog(Bundle savedInstanceState)
	{
		Dialog dialog = base.OnCreateDialog(savedInstanceState);

		// The changed parameters are assigned back so that the view applies the new bottom margin.
		var layoutParams = ContextFragment.View.LayoutParameters as FrameLayout.LayoutParams;
		layoutParams.BottomMargin = DimensionConverter.DpToPx(40);
		ContextFragment.View.LayoutParameters = layoutParams;

		// Removing the button
		dialog.FindViewById<Android.Views.View>(Resource.Id.marital_status_dialog_view).Visibility = ViewStates.Gone;

		return dialog;
	}
}
