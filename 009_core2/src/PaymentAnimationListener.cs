using Android.Animation;
using Com.Airbnb.Lottie;
using System;

internal partial class PaymentAnimationListener : Java.Lang.Object, ValueAnimator.IAnimatorUpdateListener
{

	private readonly LottieAnimationView animationView;

	private core2.PaymentAnimationState state;

	private Action onCancel;

	/// <summary>
	/// Holds the animation view and the cancel action. The state set later decides how updates are
	/// handled.
	/// </summary>
	public PaymentAnimationListener(LottieAnimationView pLottieAnimationView, Action pOnCancel)
	{
		animationView = pLottieAnimationView;
		onCancel = pOnCancel;
	}

	internal void SetState(core2.PaymentAnimationState pState)
	{
		state = pState;
	}

	/// <summary>
	/// Once the payment is stopped, the next frame hands over to the cancel action.
	/// </summary>
	public void OnAnimationUpdate(ValueAnimator animation)
	{
		if (state == core2.PaymentAnimationState.Stopped)
		{
			onCancel?.Invoke();
		}
	}
}
