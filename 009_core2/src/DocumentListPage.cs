/*
 * Presenter logic for an electronic-document list, a scan screen and a mail detail screen, each
 * built on ScreenBase3. Requests run through CreateServiceCall chains: the start action issues a
 * core2.smobile.comcore request and the success handler updates state. The list page loads its
 * first page in Init and keeps documents grouped by month in DocumentsByMonth. It appends further
 * pages through LoadNextPage, which is guarded by PageIndex, TotalPages and an in-flight flag, and
 * it can reload from page 1 or mark selected documents read. The mail page fetches its mail in
 * Init and can request a PDF with attachments, handing the file to the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using System.Collections;
using Android.Content;

/// <summary>
/// standard view
/// </summary>
abstract partial class DocumentListPage :
    ScreenBase3<IReadModeView> , // super class
    IStandardC, // interface
    IScreen,
    IRotatorSectionProvider,
    core2.IWeakAuthentificationC,
    core2.IRemoteWithSessionC,
    core2.IDataBound,
    core2.IInternetServiceBound
{
	#region fields
	/// <summary>
	/// Operation codes passed to Start; ReloadFirstPage and MarkAllAsRead pass the literals 1 and
	/// 4, which equal ReloadOperation and MarkReadOperation. PageOperation and LoadMoreOperation
	/// both have the value 2.
	/// </summary>
	public const int MarkReadOperation = 4;
	public const int ReloadOperation = 1;
	public const int PageOperation = 2;
	public const int LoadMoreOperation = 2;

	/// <summary>
	/// IsNavigationIdle reads null as false.
	/// </summary>
	public bool? OptionalFlag;
	/// <summary>
	/// Set while a next-page request is in flight and cleared by OnNextPageLoaded or ErrorCallback,
	/// so LoadNextPage does not start a second overlapping request.
	/// </summary>
	private bool isLoadingMore;
	#endregion

	#region Properties
	/// <summary>
	/// Each key is the first day of a month taken from a document's creationDate; each value keeps
	/// documents in the order they arrived, page after page.
	/// </summary>
	public Dictionary<DateTime, List<core2.wsDocument>> DocumentsByMonth { get; private set; } = new Dictionary<DateTime, List<core2.wsDocument>>();
	public AccountFilterCriteria AccountFilter { get; private set; } = new AccountFilterCriteria();
	public IEnumerable<core2.ID> AccountIds { get; private set; }
	public core2.ID FolderId { get; private set; }

    /// <summary>
    /// Set only from the first-page response; LoadNextPage stops once PageIndex reaches this value.
    /// </summary>
    public int TotalPages { get; private set; }

	/// <summary>
	/// Page index actuelle
	/// </summary>
	public int PageIndex { get; private set; }

	public String Title { get; private set; }
	#endregion

	#region constructor
	/// <summary>
	/// Starts with an empty account list, a null title so GetTitle falls back to its translated
	/// default, and a date range from DateTime.MinValue to the session date.
	/// </summary>
	public DocumentListPage(core2.ID pFolderId, DateTime? pStartDate, DateTime? pEndDate, int pPageIndex, IViewPresenter p):base(p)
	{
		this.AccountIds = new List<core2.ID>();
		this.FolderId = pFolderId;
		this.PageIndex = pPageIndex;

        //the first time I enter for statements, I adjust fromDate and toDate to the max range = default search
        this.AccountFilter.StartDate = DateTime.MinValue;
		this.AccountFilter.EndDate = SessionState.SessionDate;
	}

	protected DocumentListPage(System.Collections.Generic.IEnumerable<core2.ID> pAccountIds, DateTime pStartDate, DateTime pEndDate, core2.ID pFolderId, String pTitle, int pPageIndex, IViewPresenter p)
		: base(p)
	{
		this.AccountIds = pAccountIds;
		this.FolderId = pFolderId;
		this.PageIndex = pPageIndex;
		this.Title = pTitle;

		this.AccountFilter.StartDate = pStartDate;
		this.AccountFilter.EndDate = pEndDate;
	}
	#endregion

	#region methods
	public override void Init()
	{
		base.Init();

		// The first request uses the constructor's AccountIds, PageIndex and date range;
		// OnFirstPageLoaded then sets PageIndex to 1 and records TotalPages, whatever page was
		// requested.
		this.CreateServiceCall<core2.wsGetEDocumentsIn, core2.wsGetEDocumentsOut>()
		.SetStartAction((c, q) => this.FillWsGetEDocumentsParameters(c, q))
		.SetSuccessHandler((a, r) => this.OnFirstPageLoaded(a, r))
		.SetBusinessErrorsHandler(null)
		.Start(PageOperation);
	}

	private void AddDocuments(core2.wsDocument[] documents)
	{
		if (documents != null)
		{
			// Documents are grouped by the month of creationDate, so day 17 and day 3 of the same
			// month share the key for day 1. A month already present gets the new documents
			// appended, not replaced, and a null array leaves the dictionary unchanged.
			foreach (IGrouping<DateTime, core2.wsDocument> group in documents.GroupBy(doc => new DateTime(doc.creationDate.Year, doc.creationDate.Month, 1)).ToList())
			{
				if (this.DocumentsByMonth.ContainsKey(group.Key))
					this.DocumentsByMonth[group.Key].AddRange(group);
				else
					this.DocumentsByMonth.Add(group.Key, group.ToList());
			}
		}
	}

	public bool CanAccess(core2.ID id)
	{
		return this.InvokeDocument(id, this.View);
	}


	public bool IsNavigationIdle()
	{
		if (this.OptionalFlag.HasValue==false) return false;
		else return this.OptionalFlag.Value;
	}

	/// <summary>
	/// Display the navbar elelment title
	/// </summary>
	public string GetTitle()
	{
		if (this.Title != null) return (this.Title);
		else return(TranslationExtensions.Translate(StringTable.GetString(39445), core2.Dict.Main));

	}

	/// <summary>
	/// The list is cleared and page 1 is requested only when AccountFilter.refresh returns true. In
	/// either case UntilDate and SinceDate are copied from EndDate and StartDate, SecondaryAccounts
	/// is replaced by ExcludedAccounts, and the refresh result is returned.
	/// </summary>
	public bool ReloadFirstPage()
	{
		bool refreshed = this.AccountFilter.refresh();
		if(refreshed)
		{
			this.PageIndex = 1;

            // Cleared before the call because OnDocumentsReloaded only appends, so old and new
            // pages would otherwise mix.
            this.DocumentsByMonth.Clear();

			this.CreateServiceCall<core2.wsGetEDocumentsIn, core2.wsGetEDocumentsOut>()
			.SetStartAction((c, q) => this.FillReloadParameters(c, q))
			.SetSuccessHandler((a, r) => this.OnDocumentsReloaded(a, r))
			.SetBusinessErrorsHandler(null)
			.Start(1);
		}

		this.AccountFilter.UntilDate = this.AccountFilter.EndDate;
		this.AccountFilter.SinceDate = this.AccountFilter.StartDate;
		this.AccountFilter.SecondaryAccounts.Clear();
		this.AccountFilter.SecondaryAccounts.AddRange(this.AccountFilter.ExcludedAccounts);
		return refreshed;
	}

	/// <summary>
	/// Collects the pdfId of each selected document that is still unread and marks it read. Every
	/// selected document is deselected locally before the service call, and selected documents that
	/// were already read are not sent.
	/// </summary>
	public void MarkAllAsRead()
	{
		List<core2.ID> mailIds = new List<core2.ID>();

		foreach(KeyValuePair<DateTime, List<core2.wsDocument>> kvp in DocumentsByMonth)
		{
			foreach(core2.wsDocument p in kvp.Value)
			{
				if (p.isSelected == true)
				{
					if (p.read == false)
					{
						mailIds.Add(p.pdfId);
						p.read = true;
					}

					p.isSelected = false;
				}
			}
		}

		// The reload event is dispatched at once, before the mark-read request answers.
		core2.smobile.DispatchEvent(new ReloadRequestedEvent());

		// The lambda captures mailIds, so the array built above is what reaches wsMarkMailRead.
		this.CreateServiceCall<core2.wsMarkMailReadIn, core2.wsMarkMailReadOut>()
		.SetStartAction((q, w) => core2.smobile.comcore.wsMarkMailRead(q, mailIds.ToArray(), w, true))
		.SetSuccessHandler((e, r) => this.CallbackACTION_fill_WasRead(e, r))
		.SetBusinessErrorsHandler(null)
		.Start(4);
	}
	#endregion

	#region Callbacks

	/// <summary>
	/// The new count of unread documents goes to the listeners of the title.
	/// </summary>
	private void NotifyNumberOfNew(string pCounter)
	{
		core2.smobile.DispatchEvent(new TitleEvent(pCounter));
	}

	/// <summary>
	/// Appends page 1 into the list that ReloadFirstPage cleared, then redraws the view; TotalPages
	/// keeps its earlier value.
	/// </summary>
	private void OnDocumentsReloaded(core2.wsGetEDocumentsIn pRequest, core2.wsGetEDocumentsOut pResponse)
	{
		this.AddDocuments(pResponse.documents);
		this.View.ReloadData(AccountOrigin.Manual);
	}

	/// <summary>
	/// The first page also tells how many pages there are.
	/// </summary>
	private void OnFirstPageLoaded(core2.wsGetEDocumentsIn pRequest, core2.wsGetEDocumentsOut pResponse)
	{
		this.PageIndex = 1;
		this.TotalPages = pResponse.totalPages;
		// Clearing here makes Init and LoadFirstPage replace earlier content instead of appending
		// to it.
		this.DocumentsByMonth.Clear();
		this.AddDocuments(pResponse.documents);
		SetDataLoaded();
	}

	/// <summary>
	/// PageIndex advances only on success, so after a failed load-more it still points at the last
	/// page received, and LoadNextPage asks for the same next page again.
	/// </summary>
	private void OnNextPageLoaded(core2.wsGetEDocumentsIn pRequest, core2.wsGetEDocumentsOut pResponse)
	{
		this.isLoadingMore = false;
		this.PageIndex++;
		this.AddDocuments(pResponse.documents);
		this.View.ReloadData(AccountOrigin.Manual);
	}

	private void CallMarkAsRead_Callback(core2.wsMarkMailReadIn mailIn, core2.wsMarkMailReadOut mailOut)
	{
		this.NotifyNumberOfNew(mailOut.mailCounter);
	}

	/// <summary>
	/// Marks selected documents read, publishes the server's new unread counter through a
	/// TitleEvent, then returns the view to read mode.
	/// </summary>
	private void CallbackACTION_fill_WasRead(core2.wsMarkMailReadIn mailIn, core2.wsMarkMailReadOut mailOut)
	{
		foreach (KeyValuePair<DateTime, List<core2.wsDocument>> kvp in DocumentsByMonth)
		{
			kvp.Value.ForEach(delegate (core2.wsDocument p) {
				if (p.isSelected == true)
					p.read = true;
			});
		}

		NotifyNumberOfNew(mailOut.mailCounter);

		this.View.ResetToReadModeAndRefresh();

	}

	/// <summary>
	/// Deselects every document in every month without touching read flags or contacting the
	/// server.
	/// </summary>
	public void ClearSelection()
	{
		foreach (KeyValuePair<DateTime, List<core2.wsDocument>> kvp in this.DocumentsByMonth)
		{
			foreach (core2.wsDocument k in kvp.Value)
			{
				k.isSelected = false;
			}
		}
	}

    public void LoadFirstPage()
    {
        // Unlike Init, this request sends no account ids and no dates and asks for page 1 of the
        // folder.
        this.CreateServiceCall<core2.wsGetEDocumentsIn, core2.wsGetEDocumentsOut>()
        .SetStartAction((c, q) => this.Callback_call_for_load_without_dates(c, q))
        .SetSuccessHandler((a, r) => this.OnFirstPageLoaded(a, r))
        .SetBusinessErrorsHandler(null)
        .Start(PageOperation);
    }
    /// <summary>
    /// Requests page PageIndex+1 only while it stays within TotalPages and no load-more is
    /// running.
    /// </summary>
    public void LoadNextPage()
    {
        // For example, with PageIndex 3 and TotalPages 3, the test 4 > 3 returns at once. Before
        // any first page arrives TotalPages is 0, so with a PageIndex of 0 or more nothing loads.
        if (this.PageIndex + 1 > this.TotalPages) return;
        if (this.isLoadingMore) return;
        this.isLoadingMore = true;

        this.CreateServiceCall<core2.wsGetEDocumentsIn, core2.wsGetEDocumentsOut>()
        .SetStartAction((q, w) => this.Callback_for_loading_with_dates(q, w))
        .SetSuccessHandler((e, r) => this.OnNextPageLoaded(e, r))
        .SetBusinessErrorsHandler((r) => this.ErrorCallback(r))
        .Start(LoadMoreOperation);
    }

    /// <summary>
    /// Clearing the flag on business errors lets a later LoadNextPage call try again.
    /// </summary>
    private void ErrorCallback(core2.wsBusinessError[] errors)
    {
        this.isLoadingMore = false;
    }
        
	#endregion
	#region derived
	protected override void CreateNavigationEvent()
	{
		// Logs the invokeEDocuments navigation event together with the source this screen was
		// opened from.
		core2.smobile.NavigationDispatcher.LogNavigationBySource(core2.NavigationEvent.invokeEDocuments, base.Navigation.Source, null);
	}

    public string GetRotatorSection()
    {
        return StringTable.GetString(39452);
    }

    private void FillWsGetEDocumentsParameters(core2.ServiceContext pContext, core2.comcore.comcoreResultHandler<core2.wsGetEDocumentsIn, core2.wsGetEDocumentsOut> q)
    {
        core2.smobile.comcore.wsGetEDocuments(pContext, this.AccountIds.ToArray(), FolderId, PageIndex, AccountFilter.StartDate, AccountFilter.EndDate, q);
    }

    private void FillReloadParameters(core2.ServiceContext pContext, core2.comcore.comcoreResultHandler<core2.wsGetEDocumentsIn, core2.wsGetEDocumentsOut> q)
    {
        // Reloads and next pages send the ids of AccountFilter.ExcludedAccounts, while the first
        // load in Init sends AccountIds; the page is fixed at 1 here.
        core2.smobile.comcore.wsGetEDocuments(pContext, this.AccountFilter.ExcludedAccounts.Select(account => account.id).ToArray(), this.FolderId, 1, this.AccountFilter.StartDate, this.AccountFilter.EndDate, q);
    }

    private void Callback_for_loading_with_dates(core2.ServiceContext pContext, core2.comcore.comcoreResultHandler<core2.wsGetEDocumentsIn, core2.wsGetEDocumentsOut> pQ)
    {
        // Asks for PageIndex + 1; PageIndex itself only changes in OnNextPageLoaded.
        core2.smobile.comcore.wsGetEDocuments(pContext, this.AccountFilter.ExcludedAccounts.Select(account => account.id).ToArray(), this.FolderId, this.PageIndex + 1, this.AccountFilter.StartDate, this.AccountFilter.EndDate, pQ);
    }

    private void Callback_call_for_load_without_dates(core2.ServiceContext c, core2.comcore.comcoreResultHandler<core2.wsGetEDocumentsIn, core2.wsGetEDocumentsOut> q)
    {
        core2.smobile.comcore.wsGetEDocuments(c, null, this.FolderId, 1, null, null, q);
    }
    #endregion
}


/// <summary>
/// Holds the texts and image list for a scan screen. The text fields are translated once when the
/// page is constructed, while the two action labels are translated on every read.
/// </summary>
class DocumentScanPage : ScreenBase3<IDocumentScanView>, IDatailC, IScreen, core2.IWeakAuthentificationC
{
	public const int DefaultMode = 0;
    public List<string> ImageUrls = new List<string>();
    public core2.OOBDocument Document; 

	public string PrimaryActionLabel
	{
		get { return TranslationExtensions.Translate(StringTable.GetString(39531), core2.Dict.Main); }
	}
	public string SecondaryActionLabel
	{
		get { return TranslationExtensions.Translate(StringTable.GetString(39545), core2.Dict.Main); }
	}

	public String TitleText = TranslationExtensions.Translate(StringTable.GetString(39497), core2.Dict.Main);
	public string SubtitleText = TranslationExtensions.Translate(StringTable.GetString(39512), core2.Dict.Main);
	public String HintText = TranslationExtensions.Translate(StringTable.GetString(39594), core2.Dict.Main);
	public String ButtonText = TranslationExtensions.Translate(StringTable.GetString(39610), core2.Dict.Main);
	public String CancelText = TranslationExtensions.Translate(StringTable.GetString(39567), core2.Dict.Main);
	public String ConfirmText = TranslationExtensions.Translate(StringTable.GetString(39651), core2.Dict.Main);
	public String ErrorText = TranslationExtensions.Translate(StringTable.GetString(39669), core2.Dict.Main);

	public DocumentScanPage(IViewPresenter aactivity_parent, core2.OOBDocument pDocument = null) : base (aactivity_parent) /*activity*/
	{
		this.Document = pDocument;
	}

	protected override void CreateNavigationEvent()
	{
	}

    public override void CatchEvent(core2.Event pE)
    {
        base.CatchEvent(pE);

        // An AddMoreDocumentToScan event replaces ImageUrls with the event's list rather than
        // appending to it; other events reach only the base handler.
        if(pE is core2.AddMoreDocumentToScan)
            this.ImageUrls = ((core2.AddMoreDocumentToScan)pE).urlImages;
    }
}

partial class MailDetailPage : ScreenBase3<ICorrespondanceDetailS>, ICorrespondanceDetailC, IScreen, core2.IRemoteWithSessionC, core2.IDataBound, core2.IInternetServiceBound, core2.IWeakAuthentificationC
{
    /// <summary>
    /// Null until OnMailLoaded stores the response to the request started in Init.
    /// </summary>
    public core2.Mail Mail;
    private core2.ID _doc_selected;

    public const int DefaultAttachmentLoad = 1;


    public MailDetailPage(core2.ID InDoc_docId, IViewPresenter p) : base(p)
	{
        this._doc_selected = InDoc_docId;
	}

	public override void Init()
	{
		base.Init();

        this.CreateServiceCall<core2.wsGetMailIn, core2.wsGetMailOut>()
        .SetStartAction((q, w) => this.FillWsGetMailResults(q, w))
        .SetSuccessHandler((e, r) => this.OnMailLoaded(e, r))
        .SetBusinessErrorsHandler(null)
        .Run();
    }

	public void OnMailLoaded(core2.wsGetMailIn mailIn, core2.wsGetMailOut mailOut)
	{
		this.Mail = mailOut.mail;
		SetDataLoaded();
	}

	public void RequestMailPdf()
	{
        this.CreateServiceCall<core2.wsGetPDFEmailWithAttachmentsIn, core2.wsGetPDFEmailWithAttachmentsOut>()
        .SetStartAction((q, w) => this.CallbackMAC_CallForMail(q, w))
        .SetSuccessHandler((e, r) => this.CallbackMAC_FillAfterwards(e, r))
        .SetBusinessErrorsHandler(null)
        .Start(1);
    }

	/// <summary>
	/// Opens the document by the id given to the constructor; if View is not an IFilePresenter, the
	/// as-cast passes null to InvokeDocument.
	/// </summary>
	public bool OpenMailDocument()
	{
		return this.InvokeDocument(this._doc_selected, this.View as IFilePresenter);
	}

	protected override void CreateNavigationEvent()
	{
	}

    #region Callbacks
    private void FillWsGetMailResults(core2.ServiceContext q, core2.comcore.comcoreResultHandler<core2.wsGetMailIn, core2.wsGetMailOut> w)
    {
        core2.smobile.comcore.wsGetMail(q, this._doc_selected, w);
    }
    #endregion
    #region Callbacks for docs requests

    /// <summary>
    /// The null-conditional call does nothing when View is not an IFilePresenter.
    /// </summary>
    private void CallbackMAC_FillAfterwards(core2.wsGetPDFEmailWithAttachmentsIn pRequest, core2.wsGetPDFEmailWithAttachmentsOut pResponse)
    {
        (this.View as IFilePresenter)?.PresentFile(pResponse.file, pResponse.path);
    }

    private void CallbackMAC_CallForMail(core2.ServiceContext q, core2.comcore.comcoreResultHandler<core2.wsGetPDFEmailWithAttachmentsIn, core2.wsGetPDFEmailWithAttachmentsOut> w)
    {
        core2.smobile.comcore.wsGetPdfEmailWithAttachments(q, this._doc_selected, w);
    }
    #endregion
}
