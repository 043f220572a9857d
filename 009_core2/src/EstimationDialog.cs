using System;
using Android.App;
using Android.OS;
using core2;

internal sealed class EstimationDialog : TypedControllerWrapper<OrderModel>, IEstimationView, IViewPresenter
{
	public EstimationDialog(string pTitle, OrderModel pModel) : base(pModel, pTitle, false) { }
	public override Dialog OnCreateDialog(Bundle savedInstanceState)
	{
		Subtitle = mPicker.GetInstruction();
		Dialog dialog = base.OnCreateDialog(savedInstanceState);
		// The menu can only be set after the base has created the dialog.
		SetMenuEnabled(mPicker.Page.CanContinue());
		return dialog;
	}
	public void RefreshEstimation()
	{
		mPicker.RefreshEstimation();
	}
	public override void OnMenuSelected(object sender, EventArgs e)
	{
		// The dialog finishes the page itself, so the quantity step's own action is not pressed too.
		mPicker.Page.Done();
	}
}
