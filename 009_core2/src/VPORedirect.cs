/*
 * Provides a screen base that records an open-banking business error message, and redirection
 * states for regulatory screens that carry a context and a close callback and supply a translated
 * subtitle.
 */
using core2;
using System;

internal abstract class OpenBankingRequestBase<TView> : ScreenBase3<TView> where TView : IViewPresenter
{
	public const int RetryLimit = 1;

	public const string BusinessErrorCode = "TELVEVEL";

	protected string ErrorMessage;

	protected OpenBankingRequestBase(IViewPresenter presenter)
		: base(presenter)
	{
	}

	protected bool HasBusinessError(wsBusinessError[] errors)
	{
		// Only the first error is checked, against a string-table code; on a match its client
		// message becomes ErrorMessage, otherwise ErrorMessage is left as it was.
		bool hasError = errors != null && errors.Length >= 1 && errors[0].code == StringTable.GetString(43187);
		if (hasError)
		{
			ErrorMessage = errors[0].clientMsg;
		}
		return hasError;
	}

	/// <summary>
	/// Both overloads ignore their argument and reset ErrorMessage.
	/// </summary>
	private void ClearErrorMessage(string message)
	{
		ErrorMessage = null;
	}

	private void ClearErrorMessage(wsBusinessError[] errors)
	{
		ErrorMessage = null;
	}
}
internal abstract class RegulatoryRedirectBase : RedirectionState
{
	public LTContext Context;

	public Action OnClosed;

	public abstract string GetSubtitle();

	/// <summary>
	/// Every regulatory redirect uses the open_banking_regulatory source with no target.
	/// </summary>
	public RegulatoryRedirectBase()
		: base(InvokationSource.open_banking_regulatory, RedirectionTarget.none, null)
	{
	}
}
internal class RegulatoryRedirectWithFlag : RegulatoryRedirectBase
{
	private bool useAlternateText;

	public RegulatoryRedirectWithFlag(bool useAlternateText)
	{
		this.useAlternateText = useAlternateText;
	}

	public override string GetSubtitle()
	{
		// The flag picks one of two translated subtitles.
		return useAlternateText ? TranslationExtensions.Translate(StringTable.GetString(43257), Dict.Main) : TranslationExtensions.Translate(StringTable.GetString(43151), Dict.Main);
	}
}
internal class RegulatoryNoticeRedirect : RegulatoryRedirectBase
{
	public override string GetSubtitle()
	{
		return TranslationExtensions.Translate(StringTable.GetString(43307), Dict.Main);
	}
}
internal class RegulatoryInfoRedirect : RegulatoryRedirectBase
{
	public override string GetSubtitle()
	{
		return TranslationExtensions.Translate(StringTable.GetString(43279), Dict.Main);
	}
}
