/*
 * Base for payment flows in which subclasses decide completeness, verification and execution. The
 * shared logic here routes the first business error from the server. Three codes get special
 * handling: re-verification under strong authentication, a prompt, or a reset followed by
 * feedback. Any other error shows the server's message, or a generic one, and resets to the check
 * screen when dismissed.
 */
using System.Text;

using core2;

internal abstract partial class PaymentFlowBase<T> : OpenBankingRequestBase<IVerifyResponseView>
{
	public const int  StageTwo = 2;
	public const int  StageThree = 3;

	public CommunicationInputParams InputParams
	{
		get
		{
			return inputParams;
		}
		protected set
		{
			inputParams = value;
		}
	}

	protected string  StatusText;
	/// <summary>
	/// Starts with params built from null, so InputParams is never null before a subclass sets it.
	/// </summary>
	private CommunicationInputParams inputParams = new CommunicationInputParams(null);

	protected PaymentFlowBase(IViewPresenter pPresenter) : base(pPresenter)
	{
	}

	public abstract bool IsComplete();
	public abstract bool NeedsDortelio();
	public abstract bool Verify();
	public abstract bool ExecutePayment();

	protected virtual void HandleBusinessErrors(wsBusinessError[] pErrors)
	{
		// Only the first error is considered. A null or empty array falls through to the generic
		// message.
		wsBusinessError error = (pErrors != null && pErrors.Length != 0) ? pErrors[0] : null;
		if (error != null)
		{
			if (error.code == StringTable.GetString(86232))
			{
				UpgradeDorteLioToVerify();
				return;
			}
			if (error.code == StringTable.GetString(86312))
			{
				View.ShowPrompt(TranslationExtensions.Translate(StringTable.GetString(86282), Dict.Main), delegate
				{
					View.HandleVerifyResponse(new wsBusinessError[0]);
				}, View.ResetToCheckScreen);
				return;
			}
			if (error.code == StringTable.GetString(86383))
			{
				View.ResetToCheckScreen();
				View.ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(86336), Dict.Main), delegate
				{
				}, true);
				return;
			}
		}
		string text;
		if (error == null || string.IsNullOrEmpty(error.clientMsg))
		{
			text = TranslationExtensions.Translate(StringTable.GetString(86364), Dict.Main);
		}
		else
		{
			text = error.clientMsg;
		}
		// View is read once and null-checked, so nothing is shown when there is no view.
		IVerifyResponseView view = View;
		if (view == null)
		{
			return;
		}
		view.ShowFeedback(false, text, View.ResetToCheckScreen, true);
	}

	public void UpgradeDorteLioToVerify()
	{
		// Verify runs in the callback given to ForceStrongAuthForAction, and its result is
		// discarded.
		smobile.Navigator.ForceStrongAuthForAction(delegate
		{
			Verify();
		}, null);
	}
}
