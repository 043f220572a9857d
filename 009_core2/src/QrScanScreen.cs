/*
 * Sends a scanned QR code to the server and turns the answer into payment order details for the
 * next screen. IsBusy2 blocks a second scan while one is running. StartQrScan sets it, and only
 * dismissing the error feedback clears it. On success a PaymentOrderDetailsEvent is dispatched and
 * the screen pops without clearing the flag.
 */
using Android.OS;
using core2;
using static core2.comcore;

internal class QrScanScreen : ScreenBase3<IQrScanView>, IPayconiqCC, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
	public const int Stage = 1;
	private bool isBusy;

	public bool IsBusy2
	{
		get
		{
			return isBusy;
		}
		private set
		{
			this.isBusy = value;
		}
	}

	public QrScanScreen (IViewPresenter presenter) : base (presenter)
	{
		this.IsBusy2 = false;
	}

	public override void Init ()
	{
		base.Init ();
	}

	public void StartQrScan (string qrCode)
	{
		// A scan that arrives while busy is dropped, not queued.
		if (this.IsBusy2)
		{
			return;
		}
		this.IsBusy2 = true;
		this.CreateServiceCall<wsPayconiqScanQrCodeIn, wsPayconiqScanQrCodeOut> ()
			.SetStartAction (delegate (ServiceContext context, comcoreResultHandler<wsPayconiqScanQrCodeIn, wsPayconiqScanQrCodeOut> handler) {
				core2.smobile.comcore.wsPayconiqScanQrCode (context, qrCode, handler);
			})
			.SetSuccessHandler (OnQrCodeScanned)
			.SetBusinessErrorsHandler (OnScanError)
			.Start (1);
	}

	/// <summary>
	/// Creditor is read without a null check where it is dereferenced; a null Total is read as zero
	/// and a missing Amount leaves the payer to define it. AddMessage defaults to false when absent.
	/// </summary>
	private void OnQrCodeScanned (wsPayconiqScanQrCodeIn request, wsPayconiqScanQrCodeOut response)
	{
		var content = new ShareContentModel () {
			Title = response.Result.Creditor.Name,
			Rank = new ImageContent ()
		};
		var creditor = response.Result.Creditor;
		// The image is always treated as a URL, even when the picture link is null.
		content.Rank.imageURL = creditor?.Links?.Picture;
		content.Rank.imageType = ImageTypeEnum.URL;
		var summary = new AmountSummary ();
		decimal? total = response.Result?.Amount?.Total;
		// Example: a Total of 12.50m becomes 12.5 as a double, and a null Total becomes 0.
		double value = (double)total.GetValueOrDefault ();
		string currency = response.Result?.Amount?.Currency;
		summary.Price = new Amount (value, currency);
		// A null description becomes an empty string before dispatch.
		string description = response.Result.Description ?? "";
		core2.smobile.DispatchEvent (new PaymentOrderDetailsEvent (content, summary, response.Result.PaymentId, response.Result.PaymentAuthorizationId, response.Result.Creditor, response.Result.TargetIban, description, response.Result.AddMessage.GetValueOrDefault (), response.Result.Amount?.Option ?? AmountOption.DEFINE));
		core2.smobile.Navigator.Pop (this.CanReturn ());
	}

	private void OnScanError (wsBusinessError[] pe)
	{
		var message = TranslationExtensions.Translate (StringTable.GetString (93094), Dict.Main);
		// The server's first client message replaces the translated default only when it is
		// non-empty.
		if (pe != null && pe.Length != 0 && !string.IsNullOrEmpty (pe [0].clientMsg))
		{
			message = pe [0].clientMsg;
		}
		if (this.View == null)
		{
			return;
		}
		// Dismissing the feedback calls ResetBusy, and that is what lets the next scan through.
		// With no view, the early return above leaves busy set.
		View.ShowFeedback (false, message, ResetBusy, true);
	}

	private void ResetBusy ()
	{
		this.IsBusy2 = false;
	}

	protected override void CreateNavigationEvent ()
	{
		core2.smobile.NavigationDispatcher.LogNavigationBySource (NavigationEvent.invokePYQScan, this.Navigation.Source, null);
	}
}
