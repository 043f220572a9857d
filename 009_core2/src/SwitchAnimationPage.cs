using Android.Widget;
using Com.Airbnb.Lottie;
using System;

internal partial class SwitchAnimationPage : SequentialPage<PushConfirmationPresenter>, IPushSettingsView, IViewPresenter, IDataBindable
{
	private LottieAnimationView loader;
	private ImageView image;

	internal override bool HasNavigationBar =>
		false;

	public SwitchAnimationPage()
	{
	}

	protected override void ManageData()
	{
	}

	protected override void ManageView()
	{
	}

	/// <summary>
	/// Back and both buttons all return home instead of going back a step.
	/// </summary>
	internal override bool BackButtonWasPressed()
	{
		Page.GoHome();
		return true;
	}

	public void ApplyCheckedState()
	{
		Page.SetPushConfiguration(wri.isChecked);
	}

	private void OnCloseClicked(object sender, EventArgs e)
	{
		Page.GoHome();
	}

	private void OnDoneClicked(object sender, EventArgs e)
	{
		Page.GoHome();
	}

	/// <summary>
	/// Every toggle change is pushed straight to the push configuration.
	/// </summary>
	private void OnSwitchCheckedChanged(object sender, CompoundButton.CheckedChangeEventArgs e)
	{
		ApplyCheckedState();
	}
}
