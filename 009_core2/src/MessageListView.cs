/*
 * A mailbox list page that shows mails in expandable groups, with an empty view, filters, bulk
 * read and delete actions, and a panel for reading or composing a mail. PrepareView inflates the
 * layout and wires the events. The container's groups reach the list through UpdateGroups or
 * ReplaceGroups, and BindAdapter attaches the adapter and restores the saved list state. Mail
 * actions go to the page behind Container, whose replies return through ShowMailBody and
 * ShowAttachments. Subclasses supply the message type, deletability, action setup and filters.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.Widget;
using Android.Views;

internal abstract partial class MessageListView : TypedHostController<MailboxPage>
{
	private core2.ID listId;

	private ScreenFragment detailFragment;

	private RelativeLayout headerLayout;

	private RelativeLayout emptyLayout;

	private ImageView emptyIcon;

	private TextView emptyText;

	private RelativeLayout footerLayout;

	private ViewSwitcher contentSwitcher;

	protected View headerView;

	protected View contextualBackground;

	protected View primaryActionView;

	protected View secondaryActionView;

	public ExpandableListView MailList;

	/// <summary>
	/// Created on the first UpdateGroups call, which therefore has to come before filtering,
	/// selection actions and NotifyDataSetChanged.
	/// </summary>
	public MailGroupAdapter MailAdapter;

	protected ViewSwitcher footerSwitcher;

	private int touchX;

	private core2.Mail currentMail;
	public abstract int MessageType { get; }
	public abstract bool CanDelete { get; }
	protected abstract void InitActions();

	public core2.ID ListId
	{
		get
		{
			return listId;
		}
		protected set
		{
			listId = value;
		}
	}
	/// <summary>
	/// Saves the list's state on pause and restores it each time the adapter is bound.
	/// </summary>
	private IListStateful listState = new ListPositionState();
	/// <summary>
	/// Filter items keyed by group title; subclasses fill it in InitFilters, and OnFilter reads
	/// which items are selected.
	/// </summary>
	protected Dictionary<string, List<core2.FilterItem>> filterGroups = new Dictionary<string, List<core2.FilterItem>>();

	protected MessageListView(string title) : base(title)
	{
	}

	/// <summary>
	/// The list with its empty view and its two actions; groups set before the list existed are
	/// bound now.
	/// </summary>
	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		ScreenView = inflater.Inflate(Resource.Layout.message_list_page, container, false);
		MailList = ScreenView.FindViewById<ExpandableListView>(Resource.Id.mail_list);
		emptyLayout = ScreenView.FindViewById<RelativeLayout>(Resource.Id.mail_list_empty);
		contextualBackground = ScreenView.FindViewById(Resource.Id.mail_list_background);
		primaryActionView = ScreenView.FindViewById(Resource.Id.mail_list_primary_action);
		secondaryActionView = ScreenView.FindViewById(Resource.Id.mail_list_secondary_action);
		primaryActionView.Click += OnPrimaryActionClicked;
		secondaryActionView.Click += OnSecondaryActionClicked;
		ScreenView.FindViewById(Resource.Id.mail_list_back).Click += OnBackClicked;
		ScreenView.FindViewById(Resource.Id.mail_list_filter).Click += OnFilterClicked;
		ScreenView.FindViewById(Resource.Id.mail_list_new_message).Click += OnNewMessageClicked;
		ScreenView.FindViewById(Resource.Id.mail_list_mail_objects).Click += OnActionClicked;
		MailList.Touch += OnListTouched;
		// All lists share one group-click handler, created on first use, which does nothing with
		// the click.
		MailList.GroupClick += ListPredicates.groupClickHandler ?? (ListPredicates.groupClickHandler = ListPredicates.Instance.IgnoreGroupClick);
		MailList.ChildClick += OnMailClicked;
		InitActions();
		// Groups can arrive before the view exists, in which case binding waits until this point.
		if (MailAdapter != null)
		{
			BindAdapter();
		}
	}

	/// <summary>
	/// A tapped mail opens in the detail panel over the list; the panel shows the mail once it is
	/// loaded (ShowMailBody). The panel's actions are this list's, in their declared order.
	/// </summary>
	private void OnMailClicked(object sender, ExpandableListView.ChildClickEventArgs e)
	{
		core2.MailMetaInformation mail = MailAdapter.GetMail(e.GroupPosition, e.ChildPosition);
		// The panel's callbacks route its actions back to this list, so deleting goes to the
		// page's DeleteMail and closing goes to CloseContextualView.
		detailFragment = new MailDetailFragment(mail, ArchiveMail, DeleteMail, StarMail, DiscardMailId, CloseContextualView);
		OpenContextualView(detailFragment);
		// The body is requested after the panel opens; the page answers through
		// PopulateMessageBody, which calls ShowMailBody.
		Container.Page.LoadMail(mail.ID);
	}

	internal void UpdateGroups(List<MailGroup> groups)
	{
		// A list of MessageListFragment type gets its adapter built with the last argument set to
		// true.
		var _expandableAdapterDocuments = this as MessageListFragment;
		if (MailAdapter == null)
		{
			MailAdapter = new MailGroupAdapter(Container.Activity, this, groups, _expandableAdapterDocuments != null);
		}

		// Groups are taken only while the adapter holds none, so a later call cannot overwrite
		// them; ReplaceGroups is the path for new groups.
		if (MailAdapter != null && !MailAdapter.HasGroups() && groups != null)
		{
			MailAdapter.Groups = MailAdapter.FilteredGroups = groups;
		}

		// Before PrepareView has run the list view is null, and binding is left to PrepareView.
		if (MailList != null)
		{
			BindAdapter();
		}

	}

	public override void OnPause()
	{
		var sPState = this.listState;

		// Save adapter state
		if (sPState != null)
			sPState.OnSave(MailList);

		base.OnPause();
	}

	protected virtual void BindAdapter()
	{
		// The adapter is attached only once; later binds just refresh it.
		if (MailList.ExpandableListAdapter == null)
		{
			MailList.SetAdapter(MailAdapter);
		}
		NotifyDataSetChanged();


		var sPState = this.listState;

		// Restore adapter state
		if (sPState != null)
			sPState.OnRestore(MailList);

	}

	/// <summary>
	/// Each refresh drops any selection, then shows either the list or the empty view depending on
	/// whether the adapter has groups.
	/// </summary>
	internal override void NotifyDataSetChanged()
	{
		MailAdapter.ClearSelection();
		MailAdapter.NotifyDataSetChanged();
		bool hasGroups = MailAdapter.HasGroups();
		MailList.Visibility = hasGroups ? ViewStates.Visible : ViewStates.Gone;
		emptyLayout.Visibility = hasGroups ? ViewStates.Gone : ViewStates.Visible;
	}

	protected virtual void InitFilters()
	{
	}

	/// <summary>
	/// Only the groups holding mails of the selected types stay listed; with no type selected all
	/// groups are shown.
	/// </summary>
	protected virtual void OnFilter()
	{
		// Gathers the ids of the selected items across every filter group. Example: with A and C
		// selected in one group and nothing in another, FilterGroups receives the list A, C.
		List<string> typeIds = filterGroups.Values.SelectMany(items => items).Where(item => item.IsSelected).Select(item => item.Id).ToList();
		MailAdapter.FilteredGroups = typeIds.Count == 0 ? MailAdapter.Groups : MailGroup.FilterGroups(MailAdapter.Groups, typeIds);
		// The adapter is notified directly, so the selection is kept and the empty view is not
		// switched here.
		MailAdapter.NotifyDataSetChanged();
	}

	private void MarkSelectedMailsRead()
	{
		// IDs are rebuilt from each mail's key and this list's MessageType; for the inbox the
		// second part becomes 5.
		IdCollector collector = new IdCollector { collectedIds = new List<core2.ID>(), owner = this };
		MailAdapter.SelectedMails.ForEach(collector.CollectId);
		Container.Page.MarkMailsRead(collector.collectedIds);
	}

	private void DeleteSelectedMails()
	{
		ActionModeHelper helper = new ActionModeHelper { collectedIds = new List<core2.ID>(), owner = this };
		MailAdapter.SelectedMails.ForEach(helper.CollectMailId);
		Container.Page.DeleteMails(helper.collectedIds);
		// Any open action mode on the container is finished after the deletion is requested.
		helper.FinishActionMode();
	}

	internal override void OpenContextualView(ScreenFragment frag, bool keepOptionMenu = false)
	{
		// The list background is colored while a panel is open and made transparent again when it
		// closes.
		contextualBackground.SetBackgroundResource(Resource.Color.message_list_view_color);
		base.OpenContextualView(frag, keepOptionMenu);
	}

	internal override void CloseContextualView()
	{
		contextualBackground.SetBackgroundResource(Android.Resource.Color.Transparent);
		base.CloseContextualView();
	}
	private int HeaderOffset
	{
		get
		{
			bool flag = this.MailAdapter.HasSelectedMails;
			int selectionOffset = flag ? DimensionConverter.DpToPx(40) : 0;
			bool compact = core2.smobile.AppSettings.ac;
			return (compact ? 70 : 156) + selectionOffset;
		}
	}
	internal void ReplaceGroups(List<MailGroup> groups)
	{
		// Unlike UpdateGroups, this replaces the groups unconditionally and resets any filtering;
		// the list view has to exist already.
		MailAdapter.Groups = MailAdapter.FilteredGroups = groups;
		NotifyDataSetChanged();
	}

	/// <summary>
	/// Opens the compose panel over the list with the draft and its attachments.
	/// </summary>
	public void OpenCompose(string title, string subject, string body, List<core2.Document> attachments)
	{
		// Draft edits go back to the container through OnDraftChanged, attaching starts a pick
		// with option 1, and sending goes to the page's SendMail.
		detailFragment = new MailComposeFragment(title, new core2.Mail { subject = subject, body = body }, attachments, OnDraftChanged, OpenDocumentAt, CloseContextualView, () => OnPickOptionSelected(1), Container.Page.SendMail);
		OpenContextualView(detailFragment);
	}

	/// <summary>
	/// Only a compose panel takes the attachments; with a detail panel or no panel this does
	/// nothing.
	/// </summary>
	public void ShowAttachments(List<core2.Document> attachments)
	{
		(detailFragment as MailComposeFragment)?.SetAttachments(attachments);
	}

	private void OnDraftChanged(core2.Mail draft)
	{
		// Kept on the container so that the draft outlives the panel and fills the next compose.
		Container.pendingSubject = draft.subject;
		Container.pendingBody = draft.body;
	}

	public void ShowMailBody(core2.Mail mail)
	{
		// A body that arrives after the panel has closed, or has been replaced by a compose panel,
		// is ignored.
		if ((base.IsContextualViewShown) && detailFragment != null && (detailFragment is MailDetailFragment))
		{
			((MailDetailFragment)detailFragment).SetMail(mail);
		}
	}

	public void OpenDocumentAt(int index)
	{
		// Removes the attachment at index from the page's documents, so index has to be within
		// that list.
		Container.Page.RemoveAttachment(Container.Page.Attachments.Documents[index]);
	}

	public void CloseMailDetail()
	{
		if (detailFragment != null)
		{
			detailFragment.OnClose();
		}
	}

	public void ArchiveMail(core2.MailMetaInformation mail)
	{
		Container.Page.OpenNewsDetail(mail.ID);
	}

	public void DeleteMail(core2.MailMetaInformation mail)
	{
		Container.Page.DeleteMail(mail.ID);
	}

	public void StarMail(core2.MailMetaInformation mail)
	{
		Container.Page.LoadMail(mail.ID);
	}

	public void DiscardMailId(core2.ID id)
	{
		// The ID is left on the page, where InboxListPage's BindAdapter takes it on the next bind.
		Container.Page.PendingMailId = id;
	}

	private void OnPickOptionSelected(int option)
	{
		// Options 0 and 2 each start a pick with a string-table argument, and option 1, used by
		// the compose panel, starts the picker's own flow. Any other value does nothing.
		if (option == 0)
		{
			Container.PageStateValue.Pick(StringTable.GetString(119544));
			return;
		}
		if (option == 2)
		{
			Container.PageStateValue.Pick(StringTable.GetString(119496));
			return;
		}
		if (option == 1)
		{
			Container.PageStateValue.BeginPick();
		}
	}

	private void OnBackClicked(object sender, EventArgs e)
	{
		this.CloseContextualView();
	}

	private void OnCloseClicked(object sender, EventArgs e)
	{
		this.CloseMailDetail();
	}

	private void OnFilterClicked(object sender, EventArgs e)
	{
		OnFilter();
	}

	private void OnPrimaryActionClicked(object sender, EventArgs e)
	{
		this.MarkSelectedMailsRead();
	}

	private void OnSecondaryActionClicked(object sender, EventArgs e)
	{
		this.DeleteSelectedMails();
	}

	private void OnNewMessageClicked(object sender, EventArgs e)
	{
		Container.Page.StartNewMessage();
	}

	private void OnListTouched(object sender, View.TouchEventArgs e)
	{
		touchX = (int)e.Event.GetX();
		// Leaves the touch unhandled so that the list's own touch processing still runs.
		e.Handled = false;
	}

	private void OnActionClicked(object sender, EventArgs e)
	{
		Container.Page.LoadMailObject();
	}

	private void OnActionItemClicked(object sender, ActionModeCallback.ActionItemEventArgs e)
	{
		if (e.Handled)
		{
			this.DeleteSelectedMails();
			return;
		}
		this.MarkSelectedMailsRead();
	}

	[Serializable]
	private sealed class ListPredicates
	{
		public static EventHandler<ExpandableListView.GroupClickEventArgs> groupClickHandler;

		public static Predicate<core2.MailMetaInformation> unreadPredicate;

		public static Predicate<core2.MailMetaInformation> importantUnreadPredicate;

		public static readonly MessageListView.ListPredicates Instance;

		static ListPredicates()
		{
			Instance = new MessageListView.ListPredicates();
		}

		public ListPredicates()
		{
		}

		internal void IgnoreGroupClick(object sender, ExpandableListView.GroupClickEventArgs e)
		{
		}

		internal bool IsUnread(core2.MailMetaInformation mail)
		{
			return !mail.isRead;
		}

		internal bool IsImportantUnread(core2.MailMetaInformation mail)
		{
			return !mail.isRead && mail.isImportant;
		}
	}

	private sealed class IdCollector
	{
		public List<core2.ID> collectedIds;

		public MessageListView owner;

		public IdCollector()
		{
		}

		internal void CollectId(core2.MailMetaInformation mail)
		{
			// Keeps the key but sets the second part to the owning list's MessageType.
			this.collectedIds.Add(new core2.ID(mail.ID.key, this.owner.MessageType));
		}
	}

	private sealed class ActionModeHelper
	{
		public MessageListView owner;

		public List<core2.ID> collectedIds;

		public ActionModeHelper()
		{
		}

		internal void FinishActionMode()
		{
			// There is nothing to finish when no action mode is open.
			if (this.owner.Container.actionMode != null)
			{
				this.owner.Container.actionMode.Finish();
			}
		}

		internal void CollectMailId(core2.MailMetaInformation mail)
		{
			this.collectedIds.Add(new core2.ID(mail.ID.key, this.owner.MessageType));
		}
	}
}
