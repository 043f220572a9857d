using System;
using Android.OS;
using core2;
using core2.comcore;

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
	/// Used when only links are known; the content model gets empty texts and no image, so nothing
	/// null reaches the view.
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
		SetDataLoaded ();
	}

	public override void Execute ()
	{
		this.CreateServiceCall<wsPayconiqCreateRequestIn, wsPayconiqCreateRequestOut> ()
			.a (StartCreateRequest)
			.c (this.a)
			.e (OnBusinessError)
			.g (1);
	}

	protected override void CreateNavigationEvent ()
	{
		core2.smobile.NavigationDispatcher.b (NavigationEvent.invokePYQRequestOverview, ((BasePresenter)this).Navigation.Source, null);
	}

	/// <summary>
	/// Logs the share action with the amount formatted for display.
	/// </summary>
	public void CanReturn ()
	{
		core2.smobile.NavigationDispatcher.g (ActionEvent.ActionPYQRequestShare, null, new Tuple<EventProperty, string>[] {
			new Tuple<EventProperty, string> (EventProperty.requestAmount, this.Navigation.Price.GetPretty ())
		});
	}

	/// <summary>
	/// Always creates a fixed-amount request from the summary price, passing the stored reference.
	/// </summary>
	private void StartCreateRequest (ServiceContext context, comcoreResultHandler<wsPayconiqCreateRequestIn, wsPayconiqCreateRequestOut> handler)
	{
		core2.smobile.comcore.wsPayconiqCreateRequest (context, this.Navigation.Price.value, AmountOption.FIXED, this.IsBusy, handler);
	}
}
