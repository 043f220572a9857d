/*
 * Collects an activation code and hands it to an AuthenticationFlow supplied by the caller. It
 * registers itself as the web action of the flow's response handler. Business errors show a
 * message and return home on dismissal.
 */
using System;
using Android.OS;
using core2;
using static core2.comcore;

internal class TokenActivationScreen : ScreenBase3<ICodeScreen>, ITokenActivationPresenter, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IModalSmall
{
	public const int Stage = 1;
	private AuthenticationFlow authFlow;
	public string Heading
	{
		get
		{
			return TranslationExtensions.Translate (StringTable.GetString (93003), Dict.Main);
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

	public override void Init ()
	{
		base.Init ();
		// The screen needs no remote data to open, so it is marked loaded at once.
		SetDataLoaded ();
	}

	public TokenActivationScreen (AuthenticationFlow flow, IViewPresenter presenter) : base (presenter)
	{
		this.AuthFlow = flow;
		// Registration happens in the constructor, so the handler knows this screen before any
		// code is sent.
		this.AuthFlow.ResponseHandler.SetWebAction (this);
	}

	/// <summary>
	/// Starts the activation of the token with the code the user typed, blocking the screen until
	/// the flow answers.
	/// </summary>
	public bool ActivateToken (string pCode)
	{
		// The lambda defers InitDortelioToken so PrepareAndRun can prepare at this screen's stage
		// first; its result is returned unchanged.
		return this.AuthFlow.ResponseHandler.PrepareAndRun (() => this.AuthFlow.InitDortelioToken (pCode), Stage);
	}

	public override void ReportBusinessError (wsBusinessError[] pErr)
	{
		string message = null;
		if (pErr != null && pErr.Length != 0)
		{
			message = pErr [0].clientMsg;
		}
		// Only a null message falls back to the translated text; an empty client message is shown
		// as it is.
		if (message == null)
		{
			message = TranslationExtensions.Translate (StringTable.GetString (93012), Dict.Main);
		}
		View.ShowFeedback (false, message, new Action (core2.smobile.Navigator.ReturnToHome), false);
	}

	protected override void CreateNavigationEvent ()
	{
		core2.smobile.NavigationDispatcher.LogNavigationBySource (NavigationEvent.tokenActivation, this.Navigation.Source, null);
	}
}
