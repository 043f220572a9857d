/*
 * Bottom sheet showing a payment animation and a status line. A listener attached to the animation
 * receives the state passed to SetAnimationState, and once that state is Stopped it calls OnCancel
 * on later frames. OnCancel dismisses the sheet and then runs the constructor's cancel callback.
 * The state and text setters touch views made in OnCreateView, so that view must exist first.
 * Tapping the status text closes the sheet and redirects to the news center.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Airbnb.Lottie;

internal class PaymentAnimationSheet : BottomSheetPage
{
	public Action CancelCallback;

	private LottieAnimationView animationView;

	private PaymentAnimationListener animationListener;

	private TextView statusText;

	private bool notifyOnCancel = true;

	public PaymentAnimationSheet(Action pOnCancel) : base(pOnCancel)
	{
	}

	/// <summary>
	/// The sheet's animation tells its listener each frame, so a stopped payment cancels the sheet.
	/// </summary>
	public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
	{
		contentView = inflater.Inflate(Resource.Layout.payment_animation_sheet, container, false);
		animationView = contentView.FindViewById<LottieAnimationView>(Resource.Id.payment_animation);
		statusText = contentView.FindViewById<TextView>(Resource.Id.payment_status);
		statusText.Click += OnNewsCenterClicked;
		contentView.FindViewById(Resource.Id.payment_animation_cancel).Click += OnCancelClicked;
		animationView.AddAnimatorUpdateListener(animationListener = new PaymentAnimationListener(animationView, () => OnCancel(Dialog)));
		return contentView;
	}

	public void SetAnimationState(core2.PaymentAnimationState pState)
	{
		animationListener.SetState(pState);
	}

	private void OnCancelClicked(object pSender, EventArgs pEventArgs)
	{
		OnCancel(Dialog);
	}

	/// <summary>
	/// Replaces the base cancel handling rather than extending it. base.OnCancel is not called, and
	/// the callback runs only while notifyOnCancel is set.
	/// </summary>
	public override void OnCancel(IDialogInterface dialog)
	{
		Dismiss();
		if (notifyOnCancel)
		{
			cancelCallback?.Invoke();
		}
	}

	public void SetPaymentAnimationState(core2.PaymentAnimationState pState, string pTitle, string pMessage, string pNewsCenterMsg)
	{
		SetAnimationState(pState);
		SetStatusText(pNewsCenterMsg);
	}

	public void SetStatusText(string pNewsCenterMsg)
	{
		statusText.Text = pNewsCenterMsg;
	}

	private void OnNewsCenterClicked(object pSender, EventArgs pE)
	{
		Dismiss();
		core2.smobile.Navigator.RedirectToNewsCenter(new RedirectionState(core2.InvokationSource.payment_redirect, core2.RedirectionTarget.none, null));
	}
}
