/*
 * Presenter for the electronic-statement option. Init fetches the current setting,
 * OnDocumentsLoaded stores the result and marks the data loaded, and the property and later calls
 * read that stored result. The change and download paths dereference it, so they need the load to
 * have succeeded first.
 */
using System;
using core2;

/// <summary>
/// Loads the electronic-statement setting on Init and sends a change through the web-action path
/// when SendSettingChange is called.
/// </summary>
internal class ElectronicDocumentsPage : ScreenBase3<IRefreshableFeedback>, IPageState, IScreen, IRotatorSectionProvider, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
	/// <summary>
	/// Same value as the action id that SendSettingChange passes to Start.
	/// </summary>
	public const int HandleDocumentsAction = 1;

	private wsGetElecDocumentsOut documents;

	public bool AllAccountsInPdf
	{
		get
		{
			// False until the documents have been loaded.
			return this.documents != null && this.documents.allAccountsInPDF;
		}
	}

	public ElectronicDocumentsPage(IRefreshableFeedback feedback) : base(feedback)
	{
	}

	public override void Init()
	{
		base.Init();
		// Run takes the plain network path; because the business-errors handler is null, a
		// response with business errors reaches no callback.
		base.CreateServiceCall<wsGetElecDocumentsIn, wsGetElecDocumentsOut>().SetStartAction(new Action<ServiceContext, comcore.comcoreResultHandler<wsGetElecDocumentsIn, wsGetElecDocumentsOut>>(smobile.comcore.wsGetElecDocuments)).SetSuccessHandler(new Action<wsGetElecDocumentsIn, wsGetElecDocumentsOut>(this.OnDocumentsLoaded)).SetBusinessErrorsHandler(null).Run();
	}

	public void OnDocumentsLoaded(wsGetElecDocumentsIn request, wsGetElecDocumentsOut result)
	{
		this.documents = result;
		base.SetDataLoaded();
	}

	public void SendSettingChange()
	{
		base.CreateServiceCall<wsHandleElecDocumentsIn, wsHandleElecDocumentsOut>().SetStartAction(new Action<ServiceContext, comcore.comcoreResultHandler<wsHandleElecDocumentsIn, wsHandleElecDocumentsOut>>(this.HandleDocuments)).SetSuccessHandler(new Action<wsHandleElecDocumentsIn, wsHandleElecDocumentsOut>(this.OnDocumentsHandled)).SetBusinessErrorsHandler(null).Start(1);
	}

	private void OnDocumentsHandled(wsHandleElecDocumentsIn request, wsHandleElecDocumentsOut result)
	{
		// The stored flag takes the service's success value, and then the view is redrawn from it.
		this.documents.allAccountsInPDF = result.success;
		this.View.Refresh();
	}

	public bool DownloadDocumentsPdf()
	{
		return base.DownloadPDFFromWeb(this.documents.documentUrl, this.View);
	}

	public string GetRotatorSection()
	{
		return "electronicDocuments";
	}

	protected override void CreateNavigationEvent()
	{
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeElectronicDocuments, this.Navigation.Source, null);
	}

	private void HandleDocuments(ServiceContext context, comcore.comcoreResultHandler<wsHandleElecDocumentsIn, wsHandleElecDocumentsOut> handler)
	{
		// Sends the identifier from the loaded documents, so this must run after OnDocumentsLoaded
		// has stored a result.
		smobile.comcore.wsHandleElecDocuments(context, this.documents.identifier, handler);
	}
}
