/*
 * Base for bottom sheet dialogs. The dialog it creates reports its showing back to this fragment,
 * which then opens the sheet fully. A cancel runs the callback given to the constructor.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Views;
using Android.Widget;
using lu.telvevel.snetmobile;
using System;

internal abstract class BottomSheetPage : BottomSheetDialogFragment, IDialogInterfaceOnShowListener
{
	public const string BottomSheetTag = "bottomsheet";
	protected View contentView;
	protected readonly Action cancelCallback;

	protected BottomSheetPage()
	{
	}

	protected BottomSheetPage(Action pOnCancel)
	{
		cancelCallback = pOnCancel;
	}

	public override Dialog OnCreateDialog(Bundle savedInstanceState)
	{
		Dialog dialog = base.OnCreateDialog(savedInstanceState);
		dialog.SetOnShowListener(this);
		return dialog;
	}

	public void SetCancelable(bool pCancelable)
	{
		Cancelable = pCancelable;
	}

	public virtual void OnShow(IDialogInterface dialog)
	{
		// design_bottom_sheet is the frame that BottomSheetDialog wraps its content in. Setting
		// its behavior to expanded shows the whole sheet rather than only the collapsed height.
		FrameLayout bottomSheet = ((BottomSheetDialog)dialog).FindViewById<FrameLayout>(Resource.Id.design_bottom_sheet);
		BottomSheetBehavior.From(bottomSheet).State = BottomSheetBehavior.StateExpanded;
	}

	public override void OnCancel(IDialogInterface dialog)
	{
		base.OnCancel(dialog);
		cancelCallback?.Invoke();
	}
}
