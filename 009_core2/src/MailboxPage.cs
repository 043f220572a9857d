/*
 * Hosts the mailbox's three pages (received mails, sent mails and document categories) and keeps
 * the grouped mail lists they show. ManageData turns the page's stored mails result into
 * inboxGroups and outboxGroups through BuildGroups. ManageView and ReloadData hand those lists to
 * the message list views, while removals and read marks edit them before the selected list is
 * refreshed. Replies from the page arrive through the IMessagesView methods, which show feedback,
 * fill the open mail or update the lists. The draft subject and body live in pendingSubject and
 * pendingBody across compose panels and are emptied after each send attempt.
 */
using System;
using System.Collections.Generic;
using System.Linq;

internal sealed partial class MailboxPage : TypedSearchPageContainer<AuthorizationStartScreen>, IMessagesView, IViewPresenter, IReloadable, IFilePresenter
{
    public const string DefaultCode = "00";

    public const string AllFilterCode = "ALL";

    public const string UnsetCode = "-2";

    /// <summary>
    /// Set in InitView; it is null until then, which ReloadData and RefreshMailsAndDocumentsCounter
    /// allow for.
    /// </summary>
    private MessageListView inboxView;

    private MessageListView outboxView;

    private SearchPage documentsPage;

    /// <summary>
    /// Built from the page's inbox folder, rebuilt by ManageData and PopulateMoreResults, and
    /// edited in place by RemoveMails and MarkAsRead.
    /// </summary>
    private List<MailGroup> inboxGroups;

    private List<MailGroup> outboxGroups;

    /// <summary>
    /// Finished when the page stops and after a bulk deletion started from a message list.
    /// </summary>
    public Android.Views.ActionMode actionMode;

    private DocumentPicker documentPicker;

    private Android.Net.Uri pickedFileUri;

    /// <summary>
    /// Created by OpenMailObjectsBottomSheet; PopulateMailObjects and BlockForAction with action 11
    /// use it afterwards.
    /// </summary>
    private ClickableListPage clickableListPage;

    private NewsDetailDialog shortcutsDialog;

    /// <summary>
    /// The draft subject and body are set by the constructor and updated on each compose edit. They
    /// are read when a compose panel opens and emptied after sending.
    /// </summary>
    public string pendingSubject;

    public string pendingBody;

    public string NoResultsText
    {
        get
        {
            return TranslationExtensions.Translate(StringTable.GetString(120150), core2.Dict.Main);
        }
        
    }

    /// <summary>
    /// The document picker created in ManageView; message lists call it to start attachment picks.
    /// </summary>
    public DocumentPicker PageStateValue
    {
        get
        {
            return this.documentPicker;
        }
        private set
        {
            this.documentPicker = value;
        }
    }

    /// <summary>
    /// An optional subject and body preset the first compose panel.
    /// </summary>
    public MailboxPage(string subject = "", string body = "")
    {
        this.pendingSubject = subject;
        this.pendingBody = body;
    }

    protected override void ManageData()
    {
        // A box missing from the result keeps its earlier groups rather than being emptied.
        if (base.Page.MailsAndDocumentCategoriesResult.inbox != null)
        {
            this.inboxGroups = this.BuildGroups(base.Page.MailsAndDocumentCategoriesResult.inbox);
        }
        if (base.Page.MailsAndDocumentCategoriesResult.outbox != null)
        {
            this.outboxGroups = this.BuildGroups(base.Page.MailsAndDocumentCategoriesResult.outbox);
        }
    }

    /// <summary>
    /// The mailbox shows the received mails, the sent mails and the document categories on three
    /// pages, each titled by its folder.
    /// </summary>
    protected override void InitView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
    {
        inboxView = new InboxListPage(TranslationExtensions.Translate(StringTable.GetString(40091), core2.Dict.Main));
        outboxView = new MessageListFragment(TranslationExtensions.Translate(StringTable.GetString(40093), core2.Dict.Main));
        documentsPage = new DocumentCategoryPage(TranslationExtensions.Translate(StringTable.GetString(40166), core2.Dict.Main));
        AddPage(inboxView);
        AddPage(outboxView);
        AddPage(documentsPage);
        base.InitView(inflater, container, savedInstanceState);
    }

    protected override void ManageView()
    {
        // Both callbacks are this fragment's StartActivityForResult, so a finished pick returns
        // through OnActivityResult below.
        this.PageStateValue = new DocumentPicker(this, new Action<Android.Content.Intent, int>(this.StartActivityForResult), new Action<Android.Content.Intent, int>(this.StartActivityForResult));
        base.HasOptionsMenu = false;
        // Only the selected page is filled: a message list gets the groups of its own box, and the
        // document page gets its header and categories.
        if ((object)base.SelectedPage as MessageListView != null)
        {
            MessageListView listView = base.SelectedPage as MessageListView;
            List<MailGroup> groups = this.GetGroups(base.SelectedPage);
            listView.UpdateGroups(groups);
        }
        if (SelectedPage is DocumentCategoryPage)
        {
            this.SetHeader(DisplayMode.Accepted, base.SelectedPage.Title, true);
            ((object)base.SelectedPage as DocumentCategoryPage).SetCategories(base.Page.MailsAndDocumentCategoriesResult.documentCategories);
        }
        this.IsLoading = false;
        // Both boxes are re-notified, not just the selected one.
        this.RefreshMailsAndDocumentsCounter();
    }

    public override void OnStop()
    {
        base.OnStop();
        // A selection action mode still open is finished when the page stops.
        if (actionMode != null)
        {
            this.actionMode.Finish();
        }
    }

    /// <summary>
    /// Maps a page to the navigation event of its tab; a page of any other type yields none.
    /// </summary>
    protected override core2.NavigationEvent GetEvent(SearchPage page)
    {
        if ((object)page as InboxListPage != null)
        {
            return core2.NavigationEvent.invokeInbox;
        }
        if (page is MessageListFragment)
        {
            return core2.NavigationEvent.invokeOutbox;
        }
        if (page is DocumentCategoryPage)
        {
            return core2.NavigationEvent.invokeDocuments;
        }
        return core2.NavigationEvent.none;
    }

    /// <summary>
    /// Returns the groups of the box a list page shows, and null for any other page.
    /// </summary>
    private List<MailGroup> GetGroups(SearchPage page)
    {
        if ((object)page as InboxListPage != null)
        {
            return this.inboxGroups;
        }
        if (page is MessageListFragment)
        {
            return this.outboxGroups;
        }
        return null;
    }

    public void ReloadData(AccountOrigin origin)
    {
        ManageData();

        // The groups are rebuilt first; each list then takes them only if its adapter already
        // exists, so a list not yet set up receives them later through ManageView's UpdateGroups.
        if (inboxView != null)
        {
            if (inboxView.MailAdapter != null)
            {
                inboxView.ReplaceGroups(inboxGroups);
            }
        }
        if (outboxView != null && outboxView.MailAdapter != null)
        {
            outboxView.ReplaceGroups(outboxGroups);
        }
    }

    void IMessagesView.PopulateMoreResults(core2.wsMailsOut result)
    {
        // The argument only decides which boxes changed; the groups are rebuilt from the page's
        // stored result. A box with no mails in the new result keeps its current groups.
        if (result.inbox != null && result.inbox.mails != null && result.inbox.mails.Any())
        {
            inboxGroups = BuildGroups(base.Page.MailsAndDocumentCategoriesResult.inbox);
            inboxView.ReplaceGroups(inboxGroups);
        }
        if (result.outbox != null && result.outbox.mails != null && result.outbox.mails.Any())
        {
            outboxGroups = BuildGroups(base.Page.MailsAndDocumentCategoriesResult.outbox);
            outboxView.ReplaceGroups(outboxGroups);
        }
    }

    void IMessagesView.MessageSendingKO()
    {
        ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(120283), core2.Dict.Main), new Action(CloseContextualView), false);
        // The draft fields are emptied here as well as after a successful send.
        pendingSubject = pendingBody = string.Empty;
    }

    void IMessagesView.MessageDeletionOK(bool multiple)
    {
        // The plural message is chosen when several mails were deleted.
        var message = multiple ? TranslationExtensions.Translate(StringTable.GetString(119347), core2.Dict.Main) : TranslationExtensions.Translate(StringTable.GetString(119334), core2.Dict.Main);
        Action onDismiss = null;
        // With a panel open over the list, the mail detail is closed now and the panel itself when
        // the feedback is dismissed; otherwise nothing runs on dismiss.
        if (SelectedPage.IsContextualViewShown)
        {
            (base.SelectedPage as MessageListView).CloseMailDetail();
            onDismiss = (base.SelectedPage as MessageListView).CloseContextualView;
        }
        ShowFeedback(true, message, onDismiss, false);
    }

    void IMessagesView.MessageDeletionKO()
    {
        ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(119299), core2.Dict.Main), new Action(CloseContextualView), false);
    }

    void IMessagesView.MessageReadOK()
    {
    }

    void IMessagesView.MessageReadKO()
    {
        ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(119311), core2.Dict.Main), new Action(CloseContextualView), false);
    }

    void IMessagesView.RemoveMessage(core2.ID[] ids)
    {
        var listView = base.SelectedPage as MessageListView;
        // The selection is cleared only on lists that allow deletion; RemoveMails then drops the
        // mails, and any groups they emptied, from both boxes.
        if (listView.CanDelete && listView.MailAdapter != null) listView.MailAdapter.ClearSelection();
        RemoveMails(ids, true);
    }

    void IMessagesView.PopulateMessageBody(core2.Mail mail)
    {
        (base.SelectedPage as MessageListView).ShowMailBody(mail);
    }

    public void OpenShortcutsModal(Action pAction)
    {
        // The dialog is kept so that UpdateShortcutList can fill it while it is visible.
        shortcutsDialog = new NewsDetailDialog(base.Page.OpenFaqDetail, pAction);
        OpenContextualView(shortcutsDialog);
    }

    public void UpdateShortcutList(List<NewsItem> data)
    {
        var fragment = shortcutsDialog;

        // Data that arrives when the dialog was never opened, or is no longer visible, is dropped.
        if (fragment != null && fragment.IsVisible)
        {
            fragment.SetItems(data);
        }
    }

    public void RefreshDocumentCategories()
    {
        if((object)documentsPage as DocumentCategoryPage != null)
        {
            ((DocumentCategoryPage)documentsPage).SetCategories(base.Page.MailsAndDocumentCategoriesResult.documentCategories);
        }
    }

    public override void BlockForAction(int pAction)
    {
        if ((object)base.SelectedPage as DocumentCategoryPage != null)
        {
            ((DocumentCategoryPage)base.SelectedPage).BlockForAction(pAction);
        }
        // Action code 11 also marks the bottom sheet as loading, so the sheet from
        // OpenMailObjectsBottomSheet has to exist by then.
        if (pAction == 11) this.clickableListPage.IsLoadingObjects = true;

        base.BlockForAction(pAction);
    }

    public override void UnblockForAction(int pAction, bool pSuccess = true)
    {
        // The document page is unblocked before the base container, the same order BlockForAction
        // uses.
        if ((object)base.SelectedPage as DocumentCategoryPage != null) ((DocumentCategoryPage)base.SelectedPage).UnblockForAction(pAction, pSuccess);
        base.UnblockForAction(pAction, pSuccess);
    }

    public void ReplyMessage()
    {
        (base.SelectedPage as MessageListView).CloseContextualView();
        // Closes the list's panel first, then this page's own contextual view.
        CloseContextualView();
    }

    public void CloseMailObjects()
    {
        this.CloseContextualView();
    }

    private void OpenMailObjects(core2.MailObjectCategory category)
    {
        // A choice from the sheet closes any open panel before the page selects the category.
        this.CloseContextualView();
        base.Page.SelectMailObject(category);
    }

    private void ShowDocuments()
    {
        (base.SelectedPage as MessageListView).ShowAttachments(base.Page.Attachments.Documents);
    }

    /// <summary>
    /// Mails are grouped by type, each group headed by the type's label from the mail types.
    /// </summary>
    private List<MailGroup> BuildGroups(core2.MailsFolder folder)
    {
        Dictionary<string, string> types = base.Page.GetMailTypes();
        // Null mails count as none. Mails without type information share the empty key. A group's
        // label is its key's entry in the mail types, or the key itself when the entry is missing
        // or the types are null. Example: keys X, X, then none give two groups in first-seen
        // order, X holding two mails and the empty key holding one.
        return (folder.mails ?? new core2.MailMetaInformation[0])
            .GroupBy(mail => mail.typeInformation == null ? string.Empty : mail.typeInformation.key)
            .Select(group => new MailGroup(types != null && types.TryGetValue(group.Key, out string label) ? label : group.Key, group.ToList()))
            .ToList();
    }

    /// <summary>
    /// The mails are removed from both boxes; with dropEmptyGroups, groups left without mails go
    /// too.
    /// </summary>
    private void RemoveMails(core2.ID[] ids, bool dropEmptyGroups)
    {
        // IDs are matched through IDComparer; the filter caches its predicate so that one delegate
        // serves every group.
        var filter = new MailSelectionFilter { selectedIds = ids, idComparer = new core2.IDComparer() };
        foreach (List<MailGroup> groups in new[] { inboxGroups, outboxGroups })
        {
            if (groups == null)
            {
                continue;
            }
            // Each group's mail list is edited in place, and afterwards only the selected list is
            // refreshed.
            groups.ForEach(filter.RemoveSelectedMails);
            if (dropEmptyGroups)
            {
                groups.RemoveAll(EmptyGroupFilter.Instance.IsEmptyGroup);
            }
        }
        (base.SelectedPage as MessageListView)?.NotifyDataSetChanged();
    }

    public void MarkAsRead(core2.ID[] ids)
    {
        var filter = new MailSelectionFilter { selectedIds = ids, idComparer = new core2.IDComparer() };
        // Only received mails are marked; the outbox groups are not touched, and the isRead flags
        // are set on the existing mail objects.
        inboxGroups?.ForEach(filter.MarkSelectedGroupRead);
        (base.SelectedPage as MessageListView)?.NotifyDataSetChanged();
    }

    public void RefreshMailsAndDocumentsCounter()
    {
        // Either adapter may still be missing before its list has been set up.
        inboxView?.MailAdapter?.NotifyDataSetChanged();
        outboxView?.MailAdapter?.NotifyDataSetChanged();
    }

    public void MessageSendingOK()
    {
        // A successful send clears the draft and the page's attachments, then closes the compose
        // panel and this page's contextual view.
        pendingSubject = pendingBody = string.Empty;
        base.Page.ClearAttachments();
        (base.SelectedPage as MessageListView).CloseContextualView();
        CloseContextualView();
    }

    public void OpenMailObjectsBottomSheet()
    {
        // A new sheet replaces any earlier one; its options arrive later through
        // PopulateMailObjects.
        this.clickableListPage = new ClickableListPage(this.Activity, null, null, null, null);
        this.clickableListPage.Show();
    }

    public void PopulateMailObjects(core2.MailObjectCategory[] objects)
    {
        // Each option shows an object's text, and tapping position i opens objects[i], so the
        // options follow the array's order.
        this.clickableListPage.SetOptions(objects.Select(mailObject => mailObject.text).ToArray(), position => OpenMailObjects(objects[position]));
    }

    /// <summary>
    /// A gallery pick (request code 0) is added to the mail's attachments.
    /// </summary>
    public override void OnActivityResult(int requestCode, int resultCode, Android.Content.Intent data)
    {
        base.OnActivityResult(requestCode, resultCode, data);
        // Other request codes and cancelled picks are ignored once the base handling has run.
        if (requestCode != 0 || resultCode != (int)Android.App.Result.Ok)
        {
            return;
        }
        // The picked document is read from its URI and added to the page's attachments.
        this.pickedFileUri = data.Data;
        base.Page.AddAttachment(lu.telvevel.snetmobile.smobile.ReadDocument(this.pickedFileUri));
    }

    public void RefreshComposeMessageAttachments()
    {
        ShowDocuments();
    }

    /// <summary>
    /// The draft and the current attachments go into the selected list's compose panel, with
    /// category as its title.
    /// </summary>
    public void ShowComposeMessage(string category)
    {
        (base.SelectedPage as MessageListView).OpenCompose(category, pendingSubject, pendingBody, base.Page.Attachments.Documents);
    }

    /// <summary>
    /// Holds the page and a title for opening a compose panel that carries the page's attachments.
    /// </summary>
    private sealed class DocumentShareContext
    {
        public MailboxPage owner;

        public string attachTitle;

        public DocumentShareContext()
        {
        }

        internal void SendToDocuments()
        {
            // A pending mail, when present, is taken, and its subject behind a string-table prefix
            // becomes the draft subject.
            core2.MailMetaInformation mailMetaInformation = owner.Page.TakePendingMailInfo();
            if (mailMetaInformation != null)
            {
                this.owner.pendingSubject = string.Concat(StringTable.GetString(119324), mailMetaInformation.subject);
            }
            (owner.SelectedPage as MessageListView).OpenCompose(this.attachTitle, this.owner.pendingSubject, this.owner.pendingBody, owner.Page.Attachments.Documents);
        }
    }

    /// <summary>
    /// Selects mails by ID for both removal and read marking; the delegates built from it are
    /// created on first use and then reused.
    /// </summary>
    private sealed class MailSelectionFilter
    {    
        public core2.ID[] selectedIds;

        public core2.IDComparer idComparer;

        public Predicate<core2.MailMetaInformation> idMatchPredicate;

        public Action<core2.MailMetaInformation> markReadAction;

        public MailSelectionFilter()
        {
        }

        internal void RemoveSelectedMails(MailGroup group)
        {
            List<core2.MailMetaInformation> mailMetaInformations = group.Mails;
            Predicate<core2.MailMetaInformation> predicates = this.idMatchPredicate;
            // Built once, then reused for every further group this filter is applied to.
            if (predicates == null)
            {
                predicates = (core2.MailMetaInformation mail) => this.selectedIds.Contains(mail.ID, this.idComparer);
                this.idMatchPredicate = predicates;
            }
            mailMetaInformations.RemoveAll(predicates);
        }

        internal bool IsSelectedId(core2.MailMetaInformation mail)
        {
            return this.selectedIds.Contains(mail.ID, this.idComparer);
        }

        internal void MarkSelectedGroupRead(MailGroup group)
        {
            List<core2.MailMetaInformation> mailMetaInformations = group.Mails;
            Action<core2.MailMetaInformation> action = this.markReadAction;
            // Cached in the same way as idMatchPredicate; matching mails are marked read and
            // others are left unchanged.
            if (action == null)
            {
                action = (core2.MailMetaInformation mail) => {
                    if (this.selectedIds.Contains(mail.ID, this.idComparer))
                    {
                        mail.isRead = true;
                    }
                };
                this.markReadAction = action;
            }
            mailMetaInformations.ForEach(action);
        }

        internal void MarkSelectedMailRead(core2.MailMetaInformation mail)
        {
            if (this.selectedIds.Contains(mail.ID, this.idComparer))
            {
                mail.isRead = true;
            }
        }
    }

    /// <summary>
    /// A stateless filter whose single Instance supplies the empty-group test used by RemoveMails.
    /// </summary>
    [Serializable]
    private sealed class EmptyGroupFilter
    {
        public static Predicate<MailGroup> emptyGroupPredicate;

        public static readonly MailboxPage.EmptyGroupFilter Instance = new MailboxPage.EmptyGroupFilter();

        public EmptyGroupFilter()
        {
        }

        internal bool IsEmptyGroup(MailGroup group)
        {
            return group.Mails.Count == 0;
        }
    }
}
