/*
 * Serves as the base of payment request screens. It holds the payment info, amount summary,
 * reference, memo, account and creation time that subclasses use when they call the server.
 * Subclasses supply the title and Execute. The shared outcome handlers cover the rest:
 * OnBusinessError resets the view and shows a failure message, SuccessAction plays the
 * valid-payment animation, and Done ends the navigation chain.
 */
using System;
using Android.OS;
using core2;
using static core2.comcore;

/// <summary>
/// Shared state of a payment request; the Note property holds the request reference string and
/// Summary holds the amount summary.
/// </summary>
internal abstract class PayconiqRequestBase : ScreenBase3<IPaymentAnimationView>, IExecutable, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
	public const int Stage = 1;

	private PayconiqAccount account;

	private System.DateTime createdAt;

	private ShareContentModel paymentInfo;

	private AmountSummary amountSummary;

	private string reference;

	private string memo;

	public abstract string Title
	{
		get;
	}
	public abstract void Execute ();

	public PayconiqAccount Account
	{
		get
		{
			return this.account;
		}
		set
		{
			this.account = value;
		}
	}

	public System.DateTime CreatedAt
	{
		get
		{
			return this.createdAt;
		}
		set
		{
			this.createdAt = value;
		}
	}
	public ShareContentModel PaymentInfo
	{
		get
		{
			return this.paymentInfo;
		}
		set
		{
			this.paymentInfo = value;
		}
	}

	public AmountSummary Summary
	{
		get
		{
			return this.amountSummary;
		}
		set
		{
			this.amountSummary = value;
		}
	}

	public string Note
	{
		get
		{
			return this.reference;
		}
		set
		{
			this.reference = value;
		}
	}

	public string Memo
	{
		get
		{
			return this.memo;
		}
		set
		{
			this.memo = value;
		}
	}

	public string CommunicationHintText = PYQPresentation.CommunicationHint;

	public string OverviewText = PYQPresentation.OverviewAccount;

	public PayconiqRequestBase (ShareContentModel info, AmountSummary summary, IViewPresenter presenter) : base (presenter)
	{
		this.PaymentInfo = info;
		this.Summary = summary;
		// CreatedAt is the device's local time at construction, not a time from the server.
		this.CreatedAt = System.DateTime.Now;
	}

	public PayconiqRequestBase (ShareContentModel info, AmountSummary summary, string requestReference, IViewPresenter presenter) : base (presenter)
	{
		this.PaymentInfo = info;
		this.Summary = summary;
		this.CreatedAt = System.DateTime.Now;
		// Only this overload sets Note; the other constructor leaves it null.
		this.Note = requestReference;
	}

	protected virtual void OnBusinessError (wsBusinessError[] pErrors)
	{
		string message = null;
		// Only the first error's client message is used. A null array, an empty array, a null
		// first entry or an empty message all fall back to the translated default text.
		if (pErrors != null && pErrors.Length != 0)
		{
			var error = pErrors [0];
			message = (error != null) ? error.clientMsg : null;
		}
		if (string.IsNullOrEmpty (message))
		{
			message = TranslationExtensions.Translate (StringTable.GetString (93105), Dict.Main);
		}
		// Reset runs before the feedback so the view leaves its busy state first. A null view
		// skips the reset, and a null view at the second read means no message is shown at all.
		var view = View;
		if (view != null)
		{
			view.Reset ();
		}
		var feedbackView = View;
		if (feedbackView == null)
		{
			return;
		}
		feedbackView.ShowFeedback (false, message, null, false);
	}

	/// <summary>
	/// A payment the server accepted shows the success animation.
	/// </summary>
	protected void SuccessAction (wsRequest pRequest, wsResponse pResponse)
	{
		// Neither the request nor the response is read here. Every accepted payment shows the same
		// valid state with no extra content.
		View.DisplayBottomSheet (PaymentAnimationState.PaymentValid, null, null, string.Empty);
	}

	public virtual void Done ()
	{
		// CanReturn on this screen decides whether stopping the chain may go back.
		core2.smobile.Navigator.StopChain (this.CanReturn (), null);
	}
}
