/*
 * Presents a PIN step for one authentication request. The constructor wraps the request in an
 * AuthenticationFlow bound to this screen. PIN entry, cancellation, follow-up requests and
 * navigation logging all go through that flow. Title, subtitles and the enabled and PIN-required
 * flags are plain stored values that the view reads and writes.
 */
using System;
using Android.OS;
using core2;

internal class AuthPinScreen : ScreenBase3<IPinView2>, IAuthPinPresenter, IBackable, ISubtitledView, IScreen, IInternetServiceBound, IModalSmall
{
	public const int BaseStage = 1;

	private string title;
	private string subtitle;
	private string[] subtitles;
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

	private bool isEnabled;
	private bool isPinRequired;
	private AuthenticationFlow authFlow;

	public bool IsEnabled
	{
		get
		{
			return this.isEnabled;
		}
		set
		{
			this.isEnabled = value;
		}
	}

	public bool IsPinRequired
	{
		get
		{
			return this.isPinRequired;
		}
		set
		{
			this.isPinRequired = value;
		}
	}
	private AuthenticationFlow AuthFlow
	{
		get
		{
			return this.authFlow;
		}
		set
		{
			this.authFlow = value;
		}
	}

	public AuthPinScreen (AuthenticationRequest request, bool pinRequired, IViewPresenter presenter) : base (presenter)
	{
		// The flow is built before anything else, because every method below dereferences
		// AuthFlow.
		AuthFlow = new AuthenticationFlow (this, request);
		this.IsPinRequired = pinRequired;
		// A new screen starts enabled, and the shown code changes this only through the IsEnabled
		// setter.
		this.IsEnabled = true;
	}

	/// <summary>
	/// Signs in with the PIN the user typed or the biometric prompt gave back.
	/// </summary>
	public void VerifyPin (string pin)
	{
		// The flow decides the outcome, so this screen reacts only through the callbacks the flow
		// makes on it.
		AuthFlow.AuthPIN (pin);
	}

	public void CancelAuthentication ()
	{
		AuthFlow.CancelAuth (View);
	}

	public AuthenticationRequest CreateAuthRequest (AuthenticationType type)
	{
		// The new request copies the current flow's source and its response handler's host
		// context, so the caller chooses only the authentication type.
		return new AuthenticationRequest { Source = AuthFlow.AuthSource, Context = AuthFlow.ResponseHandler.Host.Context, AuthType = type };
	}

	protected override void CreateNavigationEvent ()
	{
		core2.smobile.NavigationDispatcher.LogNavigationByAuth (NavigationEvent.authModal, AuthFlow.AuthSource, StringTable.GetString (92933));
	}

	private void ShowAuthFeedback ()
	{
		// The failure feedback has no retry; dismissing it calls the response handler's
		// ReleaseRejected, which ends the flow as rejected.
		View.ShowFeedback (false, TranslationExtensions.Translate (StringTable.GetString (92937), Dict.Main), new Action (AuthFlow.ResponseHandler.ReleaseRejected), false);
	}
}
