/*
 * Push confirmation screen. Its texts and the switch's starting state come from the presenter, and
 * each switch change sends the new value to the presenter's push configuration. Close, done and
 * back all send the user home. ShowPushSettings shows or removes the settings block, and the page
 * has no navigation bar.
 */
using Android.Widget;
using Com.Airbnb.Lottie;
using System;

internal partial class SwitchAnimationPage : SequentialPage<PushConfirmationPresenter>, IPushSettingsView, IViewPresenter, IDataBindable
{
	private LottieAnimationView loader;
	private ImageView image;
	private lu.telvevel.snetmobile.SToggle pushSwitch;
	private Android.Views.View pushSettings;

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

	protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
	{
		ScreenView = inflater.Inflate(Resource.Layout.push_confirmation, container, false);
		loader = ScreenView.FindViewById<LottieAnimationView>(Resource.Id.push_confirmation_loader);
		image = ScreenView.FindViewById<ImageView>(Resource.Id.push_confirmation_image);
		ScreenView.FindViewById<TextView>(Resource.Id.push_confirmation_subtitle).Text = Page.ConfirmationSubtitle;
		ScreenView.FindViewById<TextView>(Resource.Id.push_confirmation_text).Text = Page.ConfirmationText;
		ScreenView.FindViewById<TextView>(Resource.Id.push_confirmation_setting_label).Text = Page.ConfirmationPushSetting;
		pushSettings = ScreenView.FindViewById(Resource.Id.push_confirmation_settings);
		pushSwitch = ScreenView.FindViewById<lu.telvevel.snetmobile.SToggle>(Resource.Id.push_confirmation_switch);
		// The starting value is set before CheckedChange is hooked, so it does not reach
		// SetPushConfiguration through this handler.
		pushSwitch.Checked = Page.IsPushEnabledByDefault;
		pushSwitch.CheckedChange += OnSwitchCheckedChanged;
		Button close = ScreenView.FindViewById<Button>(Resource.Id.push_confirmation_close);
		close.Text = Page.ConfirmationClose;
		close.Click += OnCloseClicked;
		ScreenView.FindViewById(Resource.Id.push_confirmation_done).Click += OnDoneClicked;
	}

	public void ShowPushSettings(bool isVisible)
	{
		// Gone also frees the block's space in the layout, unlike Invisible.
		pushSettings.Visibility = isVisible ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
	}

	internal override bool BackButtonWasPressed()
	{
		Page.GoHome();
		// Back is reported as handled after going home.
		return true;
	}

	public void ApplyCheckedState()
	{
		// Reads the switch itself rather than the event, so it can also be called outside a change
		// to push the current value.
		Page.SetPushConfiguration(pushSwitch.isChecked);
	}

	private void OnCloseClicked(object sender, EventArgs e)
	{
		Page.GoHome();
	}

	private void OnDoneClicked(object sender, EventArgs e)
	{
		Page.GoHome();
	}

	private void OnSwitchCheckedChanged(object sender, CompoundButton.CheckedChangeEventArgs e)
	{
		ApplyCheckedState();
	}
}
