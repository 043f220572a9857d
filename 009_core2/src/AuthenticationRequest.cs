/*
 * Describes one authentication prompt and reports its outcome. The invocation context decides the
 * text: regulatory open-banking and open-banking requests take title, subtitle, details and LT
 * context from the context, and all other requests pick translated text by AuthType. SetVerified
 * is the exit point. It calls OnFailure, or it marks a contextual-authentication origin as
 * verified and then calls OnSuccess.
 */
using System;
using core2;

internal class AuthenticationRequest
{
	public AuthenticationSource Source { get; set; } = AuthenticationSource.App;

	public AuthenticationType AuthType { get; set; } = AuthenticationType.Auto;

	public InvocationContext Context { get; set; }

	public bool IsVerified { get; set; }

	/// <summary>
	/// These callbacks are write-only, and either one may be unset, in which case SetVerified skips
	/// it.
	/// </summary>
	public Action<InvocationContext> OnSuccess { private get; set; }

	public Action<InvocationContext> OnFailure { private get; set; }

	public LTContext GetLtContext()
	{
		// The regulatory check comes first. Both checks are false when Context is null, and then
		// null is returned.
		if (IsOpenBankingRegulatory())
		{
			return Context.Options.Context;
		}
		if (IsOpenBanking())
		{
			// The open-banking LT context is picked by the current language.
			string id = smobile.NumberFormatter.GetCurrentLanguage();
			return Context.Route.OpenBankResponse.GetLTContext(id);
		}
		return null;
	}

	public bool IsNotOpenBanking()
	{
		return !IsOpenBanking();
	}

	public bool IsOpenBanking()
	{
		return Context != null && Context.Source == InvokationSource.open_banking;
	}

	public bool IsOpenBankingRegulatory()
	{
		return Context != null && Context.Source == InvokationSource.open_banking_regulatory;
	}

	public string GetTitle()
	{
		if (IsOpenBankingRegulatory())
		{
			return TranslationExtensions.Translate(StringTable.GetString(39412), Dict.Main);
		}
		if (IsOpenBanking())
		{
			return TranslationExtensions.Translate(StringTable.GetString(39365), Dict.Main);
		}
		switch (AuthType)
		{
			case AuthenticationType.Weak:
				return TranslationExtensions.Translate(StringTable.GetString(39391), Dict.Main);
			case AuthenticationType.Strong:
				return TranslationExtensions.Translate(StringTable.GetString(38436), Dict.Main);
			case AuthenticationType.ReauthWeak:
				// ReauthWeak has no title, while ReauthStrong reuses the Strong title.
				return string.Empty;
			case AuthenticationType.ReauthStrong:
				return TranslationExtensions.Translate(StringTable.GetString(38436), Dict.Main);
			default:
				return string.Empty;
		}
	}

	public string GetSubtitle()
	{
		if (IsOpenBankingRegulatory())
		{
			return Context.Options.GetSubtitle();
		}
		if (IsOpenBanking())
		{
			return Context.Route.GetDescription();
		}
		switch (AuthType)
		{
			case AuthenticationType.Weak:
			case AuthenticationType.ReauthWeak:
				return TranslationExtensions.Translate(StringTable.GetString(38459), Dict.Main);
			case AuthenticationType.Strong:
			case AuthenticationType.ReauthStrong:
				return TranslationExtensions.Translate(StringTable.GetString(38404), Dict.Main);
			default:
				return string.Empty;
		}
	}

	public string[] GetDetails()
	{
		if (IsOpenBankingRegulatory())
		{
			return new string[] { GetSubtitle() };
		}
		if (IsOpenBanking())
		{
			// Open banking gives two lines: the route's description, then a translated line that
			// also ends the default three-line list.
			return new string[] { GetSubtitle(), TranslationExtensions.Translate(StringTable.GetString(38423), Dict.Main) };
		}
		return new string[]
		{
			TranslationExtensions.Translate(StringTable.GetString(38498), Dict.Main),
			TranslationExtensions.Translate(StringTable.GetString(38515), Dict.Main),
			TranslationExtensions.Translate(StringTable.GetString(38423), Dict.Main)
		};
	}

	public void SetVerified(bool verified)
	{
		if (!verified)
		{
			OnFailure?.Invoke(Context);
			return;
		}

		BasePresenter origin = Context != null ? Context.Origin : null;
		IContextualAuthenticationC contextual = origin as IContextualAuthenticationC;
		// This is set before OnSuccess, so the callback already sees the origin as verified.
		if (contextual != null)
		{
			contextual.HasVerifiedContext = true;
		}
		OnSuccess?.Invoke(Context);
	}
}
