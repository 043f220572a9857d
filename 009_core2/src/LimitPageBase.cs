/*
 * Shared base for the credit limit screens: it keeps the card, the chosen limit and the final-pick
 * flag, and subclasses implement Done to decide when to call SubmitLimit. SubmitLimit starts the
 * wsHandleCreditCardLimit service call, which leaves the screen through Exit on success. On
 * business errors it shows a feedback message whose dismissal also calls Exit. Init marks the data
 * loaded at once, because no load request is made.
 */
using System;

abstract partial class LimitPageBase<T0> : ScreenBase3<T0>, IRevolvingWarning, IScreen, core2.IRemoteWithSessionC, core2.IDataBound, core2.IInternetServiceBound, core2.IWeakAuthentificationC, core2.IModalSmall where T0 : IDisclaimerToggleView
{
	/// <summary>
	/// The step value passed to Start for the limit submission call.
	/// </summary>
	public const int DefaultStep = 1;
	private core2.CreditCardInformation cardInformation;
	private bool submitsToService;
	private core2.Amount selectedLimit;
	private bool isConfirmed;
	private bool isFinalPick;
	
	public abstract bool Done();
	
	protected core2.CreditCardInformation CardInformation
	{
		get
		{
			return this.cardInformation;
		}
		private set
		{
			this.cardInformation = value;
		}
	}
	
	public bool SubmitsToService
	{
		get
		{
			return this.submitsToService;
		}
		protected set
		{
			this.submitsToService = value;
		}
	}
	
	public core2.Amount SelectedLimit
	{
		get
		{
			return this.selectedLimit;
		}
		protected set
		{
			this.selectedLimit = value;
		}
	}
	
	private bool IsConfirmed
	{
		get
		{
			return this.isConfirmed;
		}
		set
		{
			this.isConfirmed = value;
		}
	}
	
	public bool IsFinalPick
	{
		get
		{
			return this.isFinalPick;
		}
		protected set
		{
			this.isFinalPick = value;
		}
	}
	
	protected LimitPageBase(core2.CreditCardInformation cardInformation, IViewPresenter presenter) : 
			base(presenter)
	{
		this.CardInformation = cardInformation;
	}
	
	public override void Init()
	{
		base.Init();
		SetDataLoaded();
	}
	
	protected void SubmitLimit(core2.Amount amount, DateTime? date)
	{
		// A call that is already in progress makes a repeated submission do nothing, so pressing
		// Done twice does not send two requests.
		if (IsBusy)
		{
			return;
		}
		this.SendLimit(amount, date, this.IsFinalPick);
	}

	public void AcceptRevolvingWarning(bool hasAccepted)
	{
		this.IsConfirmed = hasAccepted;
	}

	private void SendLimit(core2.Amount amount, DateTime? date, bool dppAccepted)
	{
		// IsFinalPick is sent as dppAccepted. The date is null when CreditLimitPage submits a
		// limit only, and it is set when EndDatePage submits an end date.
		CreateServiceCall<core2.wsHandleCreditCardLimitIn, core2.wsHandleCreditCardLimitOut>()
			.SetStartAction((context, handler) => core2.smobile.comcore.wsHandleCreditCardLimit(context, this.CardInformation.cardID, amount, date, dppAccepted, handler))
			.SetSuccessHandler((request, response) => Exit())
			.SetBusinessErrorsHandler(ShowBusinessErrors)
			.Start(DefaultStep);
	}
	
	private void ShowBusinessErrors(core2.wsBusinessError[] errors)
	{
		String message;
		// Only the first error's clientMsg is shown. A null error, a null or empty message or an
		// empty array all fall back to the translated ErrorUnknown text.
		if (errors != null && errors.Length >= 1)
		{
			core2.wsBusinessError wsBusinessError = errors[0];
			string str = null;
			if (wsBusinessError != null)
			{
				str = wsBusinessError.clientMsg;
			}
			message = str;
		}
		else
		{
			message = null;
		}
		if (string.IsNullOrEmpty(message))
		{
			message = TranslationExtensions.Translate("ErrorUnknown", core2.Dict.Main);
		}
		this.View.ShowFeedback(false, message, new Action(Exit), true);
	}
	
	public void Exit()
	{
		core2.smobile.Navigator.StopChain(this.CanReturn(), null);
	}
}
