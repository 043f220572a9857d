using System;
using core2;

internal class PinVerificationScreen : PinVerificationScreen2
{
	private Action<bool> completion;

	/// <summary>
	/// completion receives whether the PIN was right and biometrics could then be turned on.
	/// </summary>
	public PinVerificationScreen(Action<bool> pCompletion, IPinView2 pView) : base(pView)
	{
		completion = pCompletion;
	}

	protected override void OnPinVerificationSucceeded(InvocationContext pContext)
	{
		// When the activation service is unavailable, a correct PIN still reports false to the
		// caller.
		if (!smobile.biometricStore.IsAvailable)
		{
			completion(false);
			return;
		}
		// Reports the activation result in place of the PIN result. completion must be set before
		// any verification outcome arrives, because it is called without a null check.
		smobile.biometricStore.EnableBiometrics(View, new Action<bool>(OnActivationFinished), pin, true);
	}

	protected override void OnPinVerificationFailed(InvocationContext pContext)
	{
		completion(false);
	}

	private void OnActivationFinished(bool success)
	{
		completion(success);
	}
}
