/*
 * Verifies a PIN through a DortelioController created in the constructor and maps the server's
 * business errors to view reactions. The one-argument constructor wires the controller's success
 * and failure to the virtual hooks, which do nothing here; the other constructor takes the
 * caller's request as is. Cancellation goes through the controller, and the failure hook runs only
 * if the request is still pending afterwards.
 */
using System;
using Android.OS;
using core2;
using static core2.comcore;
using Newtonsoft.Json;

internal partial class PinVerificationScreen2 : ScreenBase3<IPinView2>, ICancellable, ISubtitledView, IScreen, IInternetServiceBound, IRemoteWithSessionC, IDataBound, IModalSmall
{
	const int Stage = 1;

	private string title;

	protected readonly DortelioController pinFlow;

	protected string pin;

	public string Title
	{
		set
		{
			this.title = value;
		}
		get
		{
			return this.title;
		}
	}

	private string subtitle;
	public string Subtitle
	{
		get
		{
			return this.subtitle;
		}
		set
		{
			this.subtitle = value;
		}
	}

	private string[] subtitles;
	public string[] Subtitles
	{
		get
		{
			return this.subtitles;
		}
		set
		{
			this.subtitles = value;
		}
	}

	private bool requiresPin;

	public bool RequiresPin
	{
		get
		{
			return requiresPin;
		}
		set
		{
			this.requiresPin = value;
		}
	}

	public PinVerificationScreen2 (IPinView2 view) : base (view)
	{
		// The hooks are bound to virtual methods, so a subclass's overrides are the ones the
		// controller calls.
		pinFlow = new DortelioController (this, new AuthenticationRequest
		{
			OnSuccess = OnPinVerificationSucceeded,
			OnFailure = OnPinVerificationFailed
		});
	}

	public PinVerificationScreen2 (AuthenticationRequest request, bool pinRequired, IPinView2 view) : base (view)
	{
		// With a caller's request, this screen's hooks are not attached. Only this constructor
		// sets RequiresPin.
		pinFlow = new DortelioController (this, request);
		RequiresPin = pinRequired;
	}

	public override void Init ()
	{
		base.Init ();
		// The screen needs no remote data to open, so it is marked loaded straight away.
		SetDataLoaded ();
	}

	/// <summary>
	/// Checks the PIN the user gave, typed or released by biometrics.
	/// </summary>
	public void VerifyPin (string pPin)
	{
		pinFlow.VerifyPin (pPin);
	}

	protected virtual void OnPinVerificationSucceeded (InvocationContext pContext)
	{
		return;
	}
	protected virtual void OnPinVerificationFailed (InvocationContext pContext)
	{
		return;
	}

	protected override void CreateNavigationEvent ()
	{
		return;
	}

	public override void ReportBusinessError (wsBusinessError[] pErrors)
	{
		// Only the first error is read, so pErrors must hold at least one entry. The first code
		// gives WrongPin a follow-up handler, the second gives it none, and any other code shows
		// the client message with cancellation on dismissal.
		if (pErrors [0].code.Equals (StringTable.GetString (92948)))
		{
			View.WrongPin (new Action (this.HandleWrongPin));
			return;
		}
		if (pErrors [0].code.Equals (StringTable.GetString (92952)))
		{
			View.WrongPin (null);
			return;
		}
		View.ShowFeedback (false, pErrors [0].clientMsg, new Action (this.CancelAuthentication), false);
	}

	public void CancelAuthentication ()
	{
		pinFlow.CancelAuth (View);
		// IsPending is checked after CancelAuth, so the failure hook runs only when the cancel
		// left the flow pending. The hook then receives a null context.
		if (pinFlow.IsPending)
		{
			this.OnPinVerificationFailed (null);
		}
	}

	/// <summary>
	/// Weak sign-in drops the session type to None and goes home; Strong only returns through
	/// CancelAuthentication; any other type shows nothing.
	/// </summary>
	private void HandleWrongPin ()
	{
		if (core2.smobile.eventRouter.AuthType == AuthenticationType.Weak)
		{
			// On dismissal the session type is cleared before navigating home, so the home screen
			// starts without a weak session.
			View.ShowFeedback (false, TranslationExtensions.Translate (StringTable.GetString (92956), Dict.Main), () => {
				core2.smobile.eventRouter.SetAuthType(AuthenticationType.None);
				core2.smobile.Navigator.ReturnToHome ();
			}, false);
			return;
		}
		if (core2.smobile.eventRouter.AuthType == AuthenticationType.Strong)
		{
			View.ShowFeedback (false, TranslationExtensions.Translate (StringTable.GetString (92956), Dict.Main), new Action (this.CancelAuthentication), false);
		}
	}
}
