/*
 * Asks the server to create a payment request for the summary's price, then offers the returned
 * links for sharing. Execute starts the create call with Note as the reference. On success the
 * returned links replace Links and the share sheet opens. Business errors go to the base class
 * handler.
 */
using System;
using Android.OS;
using core2;
using static core2.comcore;

///<summary>
///Class to handle request
///</summary>
internal sealed partial class PaymentRequestScreen : PayconiqRequestBase
{
	public override string Title
	{
		get
		{
			return PYQPresentation.RequestTitle;
		}
	}
	public PaymentRequestLinks Links;

	public string AmountText = PYQPresentation.AmountDefaultText;

	/*
	* Request constructor 
	*/
	public PaymentRequestScreen (ShareContentModel info, AmountSummary summary, IViewPresenter presenter) : base (info, summary, presenter)
	{
	}

	/// <summary>
	/// This overload builds the screen from links that already exist. The base class gets a share
	/// model with blank labels and no rank.
	/// </summary>
	public PaymentRequestScreen (AmountSummary summary, PaymentRequestLinks links, IViewPresenter presenter) : base (new ShareContentModel () {
		Rank = null,
		Label = "",
		Subtitle = "",
		Title = ""
	}, summary, presenter)
	{
		this.Links = links;
	}

	public override void Init ()
	{
		base.Init ();
		// Nothing is fetched when the screen opens, so it is marked loaded at once.
		SetDataLoaded ();
	}

	public override void Execute ()
	{
		// Start(1) uses the same value as the Stage constant.
		this.CreateServiceCall<wsPayconiqCreateRequestIn, wsPayconiqCreateRequestOut> ()
			.SetStartAction (StartCreateRequest)
			.SetSuccessHandler (this.OnRequestCreated)
			.SetBusinessErrorsHandler (OnBusinessError)
			.Start (1);
	}

	/// <summary>
	/// The created request's links are kept and offered to share.
	/// </summary>
	private void OnRequestCreated (wsPayconiqCreateRequestIn request, wsPayconiqCreateRequestOut response)
	{
		this.Links = response.Links;
		// Links is replaced before the sheet opens, so later reads of Links see the server's
		// answer.
		View.DisplayRequestShareBottomSheet (this.Links);
	}

	protected override void CreateNavigationEvent ()
	{
		core2.smobile.NavigationDispatcher.LogNavigationBySource (NavigationEvent.invokePYQRequestOverview, base.Navigation.Source, null);
	}

	public void LogShareAction ()
	{
		// Logs the share with the price in its pretty-printed form. This needs Summary and its
		// Price to be set.
		core2.smobile.NavigationDispatcher.LogActionWithProperties (ActionEvent.ActionPYQRequestShare, null, new Tuple<EventProperty, string>[] {
			new Tuple<EventProperty, string> (EventProperty.requestAmount, this.Summary.Price.GetPretty ())
		});
	}

	private void StartCreateRequest (ServiceContext context, comcoreResultHandler<wsPayconiqCreateRequestIn, wsPayconiqCreateRequestOut> handler)
	{
		// The raw price value goes with AmountOption.FIXED, along with Note, which may be null if
		// the request was built without a reference.
		core2.smobile.comcore.wsPayconiqCreateRequest (context, this.Summary.Price.value, AmountOption.FIXED, this.Note, handler);
	}
}
