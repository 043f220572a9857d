/// <summary>
/// View of the loan contract signature: it opens the documents the presenter downloads.
/// </summary>
internal class ConventionOptions : SequentialPage<LoanSignaturePage>, IDocumentSignatureView
{
	private Android.Widget.TextView contractRow;

	protected override void ManageData()
	{
	}

	/// <summary>
	/// The signature's heading and subheading, and its contract, which a tap opens.
	/// </summary>
	protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
	{
		contractRow = new Android.Widget.TextView(Context) { Id = Resource.Id.loan_contract };
		contractRow.Click += (sender, e) => Page.OpenPdfContract(Page.SignatureOutput.pdfContract);
		ScreenView = PlainColumn.Build(Context, new Android.Widget.TextView(Context) { Text = Page.SignatureSubheading }, contractRow);
		SetHeader(DisplayMode.Pending, Page.SignatureHeading, true);
	}

	/// <summary>
	/// The contract shows once the signature data is loaded.
	/// </summary>
	protected override void ManageView()
	{
		contractRow.Visibility = Page.SignatureOutput == null ? Android.Views.ViewStates.Gone : Android.Views.ViewStates.Visible;
	}

	public void UpdateDocumentSignatureStatus()
	{
		SetDataLoaded();
	}
}
