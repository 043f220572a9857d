/// <summary>
/// View of the loan contract signature: it opens the documents the presenter downloads.
/// </summary>
internal class ConventionOptions : SequentialPage<LoanSignaturePage>, IDocumentSignatureView
{
	protected override void ManageData()
	{
	}

	public void UpdateDocumentSignatureStatus()
	{
		SetDataLoaded();
	}
}
