/*
 * Drives a screen of mails, outgoing mails and document categories: Init fetches all three in one
 * service call, stores the response and resets paging, and the view then asks this presenter about
 * paging, service availability and a pending mail. Composing runs as a chain: StartNewMessage
 * either alerts, or after a delay opens FAQ shortcuts or, for an aggregated mailbox, goes straight
 * to strong authentication; the mail object list then loads and the chosen category is kept for
 * SendMail. Attachments live in one DocumentsFiltered that is reprocessed on each add. Delete and
 * mark-read successes dispatch events that CatchEvent turns into view updates, and a reload
 * request defers a fresh Init to the next focus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using core2;
using static core2.comcore;

internal abstract partial class MailAndDocumentsPage : ScreenBase3<IMessagesView>, IServiceRefreshable, IScreen, IRotatorSectionProvider, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
    public const int CommandCode1 = 1;

    public const int CommandCode2 = 2;

    public const int CommandCode3 = 3;

    public const int CommandCode4 = 4;

    public const int CommandCode5 = 5;

    public const int CommandCode6 = 6;

    public const int CommandCode7 = 7;

    public const int CommandCode8 = 8;

    public const int CommandCode9 = 9;

    public const int CommandCode10 = 10;

    public const int CommandCode11 = 11;

    public const int CommandCode12 = 12;

    public const int CommandCode13 = 13;

    private List<ID> accountIds;

    /// <summary>
    /// One-shot mail id, read and cleared by TakePendingMailInfo.
    /// </summary>
    private ID pendingMailId;

    private ID folderId;

    private ID accountId;

    private List<EDocumentsCategory> documentCategories;

    public TransactionInformationRequest TransactionRequest;

    private wsMailsAndDocumentCategoriesOut mailsAndDocumentCategoriesResult;

    private DocumentsFiltered attachments;

    private AccountFilterCriteria accountSelection;

    /// <summary>
    /// Page counters are set to 1 when the combined result loads and are compared against each
    /// folder's maxPage in HasMorePages.
    /// </summary>
    private int inboxPage;

    private int documentsPage;

    private int outboxPage;

    /// <summary>
    /// Chooses the compose route in StartNewMessage, adds a navigation event when Aggregated, and
    /// feeds HasMailboxState.
    /// </summary>
    private MailboxState mailboxState;

    /// <summary>
    /// Set by a ReloadRequestedEvent and consumed on the next OnFocus, so a reload waits until the
    /// screen is shown again.
    /// </summary>
    private bool reloadRequested;

    /// <summary>
    /// Category value given at construction; when the loaded mail object list holds a category with
    /// this value, it is selected without user input.
    /// </summary>
    private string mailObjectValue;

    /// <summary>
    /// Category used by SendMail; StartNewMessage resets it to null and SelectMailObject sets it.
    /// </summary>
    private MailObjectCategory selectedMailObject;

    public List<ID> AccountIds
    {
        get
        {
            return accountIds;
        }
        set
        {
            accountIds = value;
        }
    }

    public ID PendingMailId
    {
        get
        {
            return pendingMailId;
        }
        set
        {
            pendingMailId = value;
        }
    }

    public ID FolderId
    {
        get
        {
            return folderId;
        }
        private set
        {
            folderId = value;
        }
    }

    public ID AccountId
    {
        get
        {
            return accountId;
        }
        private set
        {
            accountId = value;
        }
    }

    public IEnumerable<EDocumentsCategory> DocumentCategories
    {
        get
        {
            return documentCategories;
        }
    }

    public wsMailsAndDocumentCategoriesOut MailsAndDocumentCategoriesResult
    {
        get
        {
            return mailsAndDocumentCategoriesResult;
        }
        private set
        {
            mailsAndDocumentCategoriesResult = value;
        }
    }

    public DocumentsFiltered Attachments
    {
        get
        {
            return attachments;
        }
        private set
        {
            attachments = value;
        }
    }

    public AccountFilterCriteria AccountSelection
    {
        get
        {
            return accountSelection;
        }
        private set
        {
            accountSelection = value;
        }
    }

    /// <summary>
    /// True for Ready or Aggregated, never for None; GetRotatorSection uses it to choose its
    /// section.
    /// </summary>
    public bool HasMailboxState
    {
        get
        {
            return mailboxState == MailboxState.Ready || mailboxState == MailboxState.Aggregated;
        }
    }

    public MailAndDocumentsPage(ID folderId, IViewPresenter view) : base(view)
    {
        FolderId = folderId;
        Attachments = new DocumentsFiltered();
        mailboxState = MailboxState.None;
    }

    /// <summary>
    /// This overload does not assign mailboxState, so it stays at the field default of 0, which is
    /// None.
    /// </summary>
    public MailAndDocumentsPage(ID folderId, ID accountId, IViewPresenter view) : base(view)
    {
        FolderId = folderId;
        Attachments = new DocumentsFiltered();
        AccountId = accountId;
    }

    public MailAndDocumentsPage(ID folderId, List<ID> accountIds, IViewPresenter view) : base(view)
    {
        FolderId = folderId;
        AccountIds = accountIds;
        Attachments = new DocumentsFiltered();
        mailboxState = MailboxState.None;
    }

    /// <summary>
    /// mailboxState is set from the caller here; Aggregated is what later routes StartNewMessage
    /// to the strong-auth mail object flow and adds the aggregation navigation event.
    /// </summary>
    public MailAndDocumentsPage(ID folderId, MailboxState state, string mailObject, IViewPresenter view) : base(view)
    {
        FolderId = folderId;
        Attachments = new DocumentsFiltered();
        mailObjectValue = mailObject;
        mailboxState = state;
    }

    /// <summary>
    /// Opens already in the Ready state when documents come with it: two documents give Ready,
    /// while a null or empty list gives None.
    /// </summary>
    public MailAndDocumentsPage(ID folderId, DocumentsFiltered documents, IViewPresenter view) : base(view)
    {
        FolderId = folderId;
        Attachments = documents;
        mailboxState = (HasAttachments() ? MailboxState.Ready : MailboxState.None);
    }

    /// <summary>
    /// Each call, including the one OnFocus makes after a reload request, starts the combined
    /// fetch; on success OnMailsAndDocumentCategoriesLoaded replaces the stored result.
    /// </summary>
    public override void Init()
    {
        base.Init();
        CreateServiceCall<wsMailsAndDocumentCategoriesIn, wsMailsAndDocumentCategoriesOut>().SetStartAction(
            FetchMailsAndDocumentCategories).SetSuccessHandler(
            OnMailsAndDocumentCategoriesLoaded).SetBusinessErrorsHandler(
            null).Run();
    }

    /// <summary>
    /// Reads the per-folder unavailability flag from the loaded result, so it needs Init to have
    /// succeeded; a missing flag counts as available and an unrecognised folder key returns false.
    /// </summary>
    public bool IsServiceUnavailable(ID folder)
    {
        if (folder.key == StringTable.GetString(40091))
        {
            if (MailsAndDocumentCategoriesResult.inbox.webserviceNotAvailable == null)
            {
                return false;
            }
            return MailsAndDocumentCategoriesResult.inbox.webserviceNotAvailable.Value;
        }
        if (folder.key == StringTable.GetString(40093))
        {
            if (MailsAndDocumentCategoriesResult.outbox.webserviceNotAvailable == null)
            {
                return false;
            }
            return MailsAndDocumentCategoriesResult.outbox.webserviceNotAvailable.Value;
        }
        if (folder.key == StringTable.GetString(40166))
        {
            if (MailsAndDocumentCategoriesResult.eDocumentsServiceUnavailable == null)
            {
                return false;
            }
            return MailsAndDocumentCategoriesResult.eDocumentsServiceUnavailable.Value;
        }
        return false;
    }

    /// <summary>
    /// A StateCode of 5 answers no for every folder. Otherwise, after a fresh load with inbox
    /// maxPage 3 and inboxPage 1, 3 &gt; 1 gives true; when the counter reaches maxPage it gives
    /// false. A key matching neither folder throws rather than returning false.
    /// </summary>
    public bool HasMorePages(ID folder)
    {
        if (StateCode == 5)
        {
            return false;
        }
        if (folder.key == StringTable.GetString(40172))
        {
            return MailsAndDocumentCategoriesResult.inbox.maxPage > inboxPage;
        }
        if (folder.key == StringTable.GetString(40182))
        {
            return MailsAndDocumentCategoriesResult.outbox.maxPage > outboxPage;
        }
        throw new Exception(StringTable.GetString(40191) + folder.ToString() + StringTable.GetString(40159));
    }

    public void StartNewMessage()
    {
        selectedMailObject = null;
        // When the session reports a user pin, only a system alert is shown and no compose flow
        // starts.
        if (smobile.eventRouter.HasUserPin())
        {
            smobile.ApiUrls.SystemAlert(TranslationExtensions.Translate(StringTable.GetString(40157), Dict.Main), TranslationExtensions.Translate(StringTable.GetString(40243), Dict.Main), TranslationExtensions.Translate(StringTable.GetString(40205), Dict.Main), null);
            return;
        }
        // An aggregated mailbox skips the FAQ shortcuts and goes straight to the strong-auth mail
        // object load.
        if (mailboxState == MailboxState.Aggregated)
        {
            smobile.ApiUrls.DelayedExecution(
                1,
                LoadMailObjectWithStrongAuth);
            return;
        }
        // Default route: after the delay, OpenShortcuts loads the FAQ list and opens the shortcuts
        // modal, whose callback leads on to LoadMailObject.
        smobile.ApiUrls.DelayedExecution(
            1,
            OpenShortcuts);
    }

    /// <summary>
    /// Consumes the pending id: it is cleared even when no mail in the loaded inbox or outbox
    /// matches, so a second call returns null.
    /// </summary>
    public MailMetaInformation TakePendingMailInfo()
    {
        if (PendingMailId == null)
        {
            return null;
        }
        MailMetaInformation info = FindMailInfo(
            PendingMailId);
        PendingMailId = null;
        return info;
    }

    public void DeleteMail(ID mailId)
    {
        DeleteMailsById(
            new ID[] { mailId });
    }

    public void DeleteMails(List<ID> mailIds)
    {
        DeleteMailsById(
            mailIds.ToArray());
    }

    /// <summary>
    /// On success OnMailsMarkedRead publishes the new counter and the ids; the ids come back from
    /// the request, not from this list.
    /// </summary>
    public void MarkMailsRead(List<ID> mailIds)
    {
        CreateServiceCall<wsMarkMailReadIn, wsMarkMailReadOut>().SetStartAction(
            (context, handler) => smobile.comcore.wsMarkMailRead(context, mailIds.ToArray(), handler)).SetSuccessHandler(
            OnMailsMarkedRead).SetBusinessErrorsHandler(
            null).Run();
    }

    public Dictionary<string, string> GetMailTypes()
    {
        return smobile.comcore.cache.MailTypes;
    }

    /// <summary>
    /// Passes this screen's view along so the document handler can present the news item on it.
    /// </summary>
    public bool OpenNewsDetail(ID newsId)
    {
        return InvokeDocument(
            newsId,
            View);
    }

    /// <summary>
    /// Started from OpenShortcuts alongside the modal; the result fills the modal's shortcut list
    /// through OnFaqLoaded.
    /// </summary>
    private void LoadFaq()
    {
        CreateServiceCall<wsGetFAQIn, wsGetFAQOut>().SetStartAction(
            smobile.comcore.wsGetFAQ).SetSuccessHandler(
            OnFaqLoaded).SetBusinessErrorsHandler(
            null).Start(
            13);
    }

    /// <summary>
    /// Logs the shortcut click with the FAQ id as its property, then navigates to the news detail
    /// with the title.
    /// </summary>
    public void OpenFaqDetail(NewsDetailType detailType, string title, string faqId)
    {
        smobile.NavigationDispatcher.LogActionWithProperties(
            ActionEvent.ActionShortcutClick,
            null,
            new Tuple<EventProperty, string>[]
            {
                new Tuple<EventProperty, string>(
                    EventProperty.FaqId,
                    faqId)
            });
        smobile.Navigator.OpenNewsDetail(
            this,
            null,
            title,
            false);
    }

    /// <summary>
    /// Uses the date range held in AccountSelection, so that selection must be set before this is
    /// called.
    /// </summary>
    public void LoadDocumentCategories()
    {
        CreateServiceCall<wsGetDocumentCategoriesIn, wsGetDocumentCategoriesOut>().SetStartAction(
            FetchDocumentCategories).SetSuccessHandler(
            OnDocumentCategoriesLoaded).SetBusinessErrorsHandler(
            null).Start(
            8);
    }

    /// <summary>
    /// The title event carries the server's updated mail counter; the id event reaches CatchEvent,
    /// which marks those ids as read in the view.
    /// </summary>
    private void OnMailsMarkedRead(wsMarkMailReadIn request, wsMarkMailReadOut response)
    {
        ID[] ids = request.ids;
        smobile.DispatchEvent(
            new TitleEvent(
                response.mailCounter));
        smobile.DispatchEvent(
            new IdArrayEvent(
                ids));
        View.MessageReadOK();
    }

    /// <summary>
    /// The bottom sheet opens before the request so it can be filled in later by
    /// OnMailObjectsLoaded.
    /// </summary>
    public void LoadMailObject()
    {
        View.OpenMailObjectsBottomSheet();
        CreateServiceCall<wsGetMailObjectIn, wsGetMailObjectOut>().SetStartAction(
            (context, handler) => smobile.comcore.wsGetMailObject(context, handler)).SetSuccessHandler(
            OnMailObjectsLoaded).SetBusinessErrorsHandler(
            null).Start(
            11);
    }

    /// <summary>
    /// Sends the mail under the chosen category, with the attachments kept so far.
    /// </summary>
    public void SendMail(Mail mail)
    {
        // The attachment count, the file names and the documents are passed as three parallel
        // values built from the same list, so their orders match.
        CreateServiceCall<wsSendMailWithAttachIn, wsSendMailWithAttachOut>().SetStartAction(
            (context, handler) => smobile.comcore.wsSendMailWithAttach(context, mail.subject, selectedMailObject, mail.body, Attachments.Documents.Count, Attachments.Documents.Select(document => document.fileName).ToArray(), Attachments.Documents.ToArray(), handler)).SetSuccessHandler(
            (request, response) => View.MessageSendingOK()).SetBusinessErrorsHandler(
            errors => View.MessageSendingKO()).Run();
    }

    /// <summary>
    /// The new document is appended to the current list in place, and the whole list is then
    /// reprocessed for sending; the processed result replaces Attachments.
    /// </summary>
    public void AddAttachment(Document document)
    {
        List<Document> documents = Attachments.Documents;
        documents.Add(
            document);
        Attachments = smobile.mailDocuments.ProcessDocuments(
            SD_ACTION.SEND_MAIL,
            Attachments.Documents,
            false);
        // When processing reports an error, the feedback is shown and the compose attachment list
        // is not refreshed.
        if (Attachments.Error != string.Empty)
        {
            View.ShowFeedback(
                false,
                Attachments.Error);
            return;
        }
        View.RefreshComposeMessageAttachments();
    }

    /// <summary>
    /// Removal happens only when an attachment with the same file name and content type is already
    /// held, and only then is the view refreshed.
    /// </summary>
    public void RemoveAttachment(Document document)
    {
        bool contains = ContainsAttachment(
            document);
        if (contains)
        {
            Attachments.Documents.Remove(
                document);
            View.RefreshComposeMessageAttachments();
        }
    }

    /// <summary>
    /// Replaces the holder instead of emptying the old list, which drops any error left from the
    /// last processing.
    /// </summary>
    public void ClearAttachments()
    {
        Attachments = new DocumentsFiltered();
        View.RefreshComposeMessageAttachments();
    }

    /// <summary>
    /// Two documents count as the same attachment when file name and content type both match,
    /// whatever their instance.
    /// </summary>
    public bool ContainsAttachment(Document target)
    {
        return Attachments.Documents.Any(
            delegate (Document document) 
            {
                return document.fileName == target.fileName && document.contentType == target.contentType;
            });
    }

    /// <summary>
    /// Null holder, null list and empty list all count as having no attachments.
    /// </summary>
    private bool HasAttachments()
    {
        if (Attachments == null)
        {
            return false;
        }
        if (Attachments.Documents == null)
        {
            return false;
        }
        return Attachments.Documents.Count > 0;
    }

    /// <summary>
    /// Events are checked independently, not as else-if, so one event matching several types
    /// triggers each of those updates.
    /// </summary>
    public override void CatchEvent(Event pE)
    {
        base.CatchEvent(
            pE);
        if (pE is MailMetaEvent)
        {
            View.ReplyMessage();
        }
        if (pE is IdListEvent)
        {
            View.RemoveMessage(
                (pE as IdListEvent).Ids);
        }
        if (pE is ReloadRequestedEvent)
        {
            reloadRequested = true;
        }
        if (pE is IdArrayEvent)
        {
            View.MarkAsRead(
                (pE as IdArrayEvent).Ids);
        }
        if (pE is TextEvent || pE is LabelEvent)
        {
            View.RefreshMailsAndDocumentsCounter();
        }
    }

    /// <summary>
    /// The flag is cleared before Init runs, so one request gives exactly one reload.
    /// </summary>
    public override void OnFocus()
    {
        base.OnFocus();
        if (reloadRequested == true)
        {
            reloadRequested = false;
            Init();
        }
    }

    /// <summary>
    /// The first section is used only for a Ready or Aggregated mailbox when the mail documents
    /// service has not recorded a sent mail; otherwise the second one is used.
    /// </summary>
    public string GetRotatorSection()
    {
        if (HasMailboxState && !smobile.mailDocuments.MailSent)
        {
            return StringTable.GetString(40388);
        }
        return StringTable.GetString(40399);
    }

    /// <summary>
    /// With a default navigation source the unread count is logged as the mailbox badge; with no
    /// session the badge is -1, and with five unread messages it is "5".
    /// </summary>
    protected override void CreateNavigationEvent()
    {
        if (Navigation.Source == default(InvokationSource))
        {
            SessionState session = smobile.eventRouter;
            int unreadMessages = (session == null ? -1 : smobile.eventRouter.GetConventionInfo().unreadMessages);
            smobile.NavigationDispatcher.LogNavigationWithProperties(
                NavigationEvent.invokeMessages,
                Navigation.Source,
                new Tuple<EventProperty, string>[]
                {
                    new Tuple<EventProperty, string>(
                        EventProperty.mailboxBadge,
                        unreadMessages.ToString())
                });
        }
        if (mailboxState == MailboxState.Aggregated)
        {
            smobile.NavigationDispatcher.LogNavigationBySource(
                NavigationEvent.AggregAccOtherBank,
                Navigation.Source,
                null);
        }
    }

    private void FetchMailsAndDocumentCategories(ServiceContext context, comcoreResultHandler<wsMailsAndDocumentCategoriesIn, wsMailsAndDocumentCategoriesOut> handler)
    {
        // When no account ids were given, null is sent instead of an empty array.
        smobile.comcore.wsMailsAndDocumentCategories(context, AccountIds?.ToArray(), null, 1, handler);
    }

    private bool ContainsAccount(BankAccount account)
    {
        return AccountIds.Contains(account.id);
    }

    private bool ContainsOtherAccount(BankAccount account)
    {
        return AccountIds.Contains(account.id);
    }

    /// <summary>
    /// Without strong authentication the load is handed to the navigator as the action to run once
    /// strong authentication is forced.
    /// </summary>
    private void LoadMailObjectWithStrongAuth()
    {
        if (smobile.eventRouter.AuthType != AuthenticationType.Strong)
        {
            smobile.Navigator.ForceStrongAuthForAction(
                LoadMailObject,
                null);
            return;
        }
        LoadMailObject();
    }

    private void OpenShortcuts()
    {
        LoadFaq();
        View.OpenShortcutsModal(
            OnNewMessageRequested);
    }

    /// <summary>
    /// Callback of the shortcuts modal; it uses the same strong-auth gate as the aggregated route
    /// before loading mail objects.
    /// </summary>
    private void OnNewMessageRequested()
    {
        if (smobile.eventRouter.AuthType != AuthenticationType.Strong)
        {
            smobile.Navigator.ForceStrongAuthForAction(
                LoadMailObject,
                null);
            return;
        }
        LoadMailObject();
    }

    private void FetchDocumentCategoriesForAccounts(ServiceContext context, comcoreResultHandler<wsGetDocumentCategoriesIn, wsGetDocumentCategoriesOut> handler)
    {
        comcore service = smobile.comcore;
        List<BankAccount> accounts = AccountSelection.ExcludedAccounts;
        ID[] ids = accounts.Select(account => account.id).ToArray();
        service.wsGetDocumentCategories(
            context,
            ids,
            AccountSelection.StartDate,
            AccountSelection.EndDate,
            handler);
    }

    private void FetchDocumentCategoriesForOtherAccounts(ServiceContext context, comcoreResultHandler<wsGetDocumentCategoriesIn, wsGetDocumentCategoriesOut> handler)
    {
        comcore service = smobile.comcore;
        List<BankAccount> accounts = AccountSelection.ExcludedAccounts;
        ID[] ids = accounts.Select(account => account.id).ToArray();
        service.wsGetDocumentCategories(
            context,
            ids,
            AccountSelection.StartDate,
            AccountSelection.EndDate,
            handler);
    }

    /// <summary>
    /// Sends no account ids, only the FromDate/ToDate range from AccountSelection.
    /// </summary>
    private void FetchDocumentCategories(ServiceContext context, comcoreResultHandler<wsGetDocumentCategoriesIn, wsGetDocumentCategoriesOut> handler)
    {
        smobile.comcore.wsGetDocumentCategories(context, null, AccountSelection.FromDate, AccountSelection.ToDate, handler);
    }

    private bool MatchesMailObject(MailObjectCategory category)
    {
        return category.value == mailObjectValue;
    }

    /// <summary>
    /// Storing the response first matters because IsServiceUnavailable, HasMorePages and
    /// FindMailInfo all read it; all three page counters restart at 1 before the data is marked
    /// loaded.
    /// </summary>
    private void OnMailsAndDocumentCategoriesLoaded(wsMailsAndDocumentCategoriesIn request, wsMailsAndDocumentCategoriesOut response)
    {
        MailsAndDocumentCategoriesResult = response;
        documentCategories = response.documentCategories?.ToList();
        inboxPage = outboxPage = documentsPage = 1;
        SetDataLoaded();
    }

    /// <summary>
    /// Remembering the category here is what SendMail later sends as the mail object.
    /// </summary>
    public void SelectMailObject(MailObjectCategory category)
    {
        selectedMailObject = category;
        View.ShowComposeMessage(category.value);
    }

    public void LoadMail(ID mailId)
    {
        CreateServiceCall<wsGetMailIn, wsGetMailOut>().SetStartAction(
            (context, handler) => smobile.comcore.wsGetMail(context, mailId, handler)).SetSuccessHandler(
            OnMailLoaded).SetBusinessErrorsHandler(
            null).Run();
    }

    private void OnMailLoaded(wsGetMailIn request, wsGetMailOut response)
    {
        View.PopulateMessageBody(response.mail);
    }

    /// <summary>
    /// Searches inbox mails first, then outbox mails, and returns the first mail with an equal ID,
    /// or null when none matches.
    /// </summary>
    private MailMetaInformation FindMailInfo(ID mailId)
    {
        return MailsAndDocumentCategoriesResult.inbox.mails.Concat(MailsAndDocumentCategoriesResult.outbox.mails).FirstOrDefault(mail => mail.ID.Equals(mailId));
    }

    private void DeleteMailsById(ID[] mailIds)
    {
        CreateServiceCall<wsDeleteMailIn, wsDeleteMailOut>().SetStartAction(
            (context, handler) => smobile.comcore.wsDeleteMail(context, mailIds, handler)).SetSuccessHandler(
            OnMailsDeleted).SetBusinessErrorsHandler(
            null).Run();
    }

    /// <summary>
    /// The id event lets CatchEvent remove the mails from the view; the flag is true for plural
    /// deletes, so three ids give true and one gives false.
    /// </summary>
    private void OnMailsDeleted(wsDeleteMailIn request, wsDeleteMailOut response)
    {
        smobile.DispatchEvent(
            new IdListEvent(
                request.ids));
        View.MessageDeletionOK(request.ids.Length > 1);
    }

    private void OnFaqLoaded(wsGetFAQIn request, wsGetFAQOut response)
    {
        View.UpdateShortcutList(response.FAQList.ToList());
    }

    /// <summary>
    /// Replaces the categories list without touching the mails result or page counters.
    /// </summary>
    private void OnDocumentCategoriesLoaded(wsGetDocumentCategoriesIn request, wsGetDocumentCategoriesOut response)
    {
        documentCategories = response.documentCategories?.ToList();
        View.RefreshDocumentCategories();
    }

    /// <summary>
    /// The mail object named at construction, when the list holds it, opens the compose screen
    /// directly.
    /// </summary>
    private void OnMailObjectsLoaded(wsGetMailObjectIn request, wsGetMailObjectOut response)
    {
        View.PopulateMailObjects(response.mailObjects);
        // A null mail object list yields no match, so the bottom sheet stays open for a manual
        // choice.
        MailObjectCategory named = response.mailObjects?.FirstOrDefault(MatchesMailObject);
        if (named != null)
        {
            View.CloseMailObjects();
            SelectMailObject(named);
        }
    }

    public enum MailboxState
    {
        None = 0,
        Ready = 1,
        Aggregated = 2,
    }
}
