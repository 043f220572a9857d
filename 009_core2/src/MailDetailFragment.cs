/*
 * Shows one mail and offers reply, delete, forward and attachment actions, each passed back
 * through a handler given at construction. The meta-information is fixed at construction, while
 * the mail body arrives later through SetMail. If the view is not visible yet, SetMail only stores
 * the mail, and PrepareView draws it once the views exist. Reply, delete and forward receive the
 * meta-information; the attachment handler receives its ID. Blocking action 9 marks all three
 * action buttons as blocked and switches the action area to its second child.
 */
using core2;
using System;
using System.Text;
using Android;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Webkit;

[PrimaryLayout(134, 55, 30, 0)]
[SecondaryLayout(0, 55, 0, 0)]
sealed partial class MailDetailFragment : ScreenFragment
{
    private MailMetaInformation metaInformation;

    private Mail mail;

    private readonly Action<MailMetaInformation> replyHandler;

    private readonly Action<MailMetaInformation> deleteHandler;

    private readonly Action<MailMetaInformation> forwardHandler;

    private readonly Action<ID> attachmentHandler;

    private ViewSwitcher contentSwitcher;

    private ViewSwitcher actionSwitcher;

    private View contentView;

    private TextView subjectLabel;

    private ActionButton replyButton;

    private ActionButton deleteButton;

    private ActionButton forwardButton;

    public MailDetailFragment(MailMetaInformation pMetaInformation, Action<MailMetaInformation> pReply, Action<MailMetaInformation> pDelete, Action<MailMetaInformation> pForward, Action<ID> pAttachment, Action pClose) : base(pClose)
    {
        this.metaInformation = pMetaInformation;
        this.replyHandler = pReply;
        this.deleteHandler = pDelete;
        this.forwardHandler = pForward;
        this.attachmentHandler = pAttachment;
    }

    /// <summary>
    /// The subject over the mail's body, its attachment link and its reply, delete and forward
    /// actions; a mail set while the panel was hidden is drawn now.
    /// </summary>
    protected override void PrepareView(LayoutInflater inflater, View v)
    {
        this.subjectLabel = v.FindViewById<TextView>(Resource.Id.mail_detail_subject);
        // Stored as a plain View and cast back to WebView in ShowMail.
        this.contentView = v.FindViewById<WebView>(Resource.Id.mail_detail_body);
        this.actionSwitcher = v.FindViewById<ViewSwitcher>(Resource.Id.mail_detail_actions);
        v.FindViewById(Resource.Id.mail_detail_attachment).Click += this.OnAttachmentClick;
        this.AddActionButton(this.replyButton = new ActionButton(this.OnReplyClick, string.Empty));
        this.AddActionButton(this.deleteButton = new ActionButton(this.ConfirmDelete, string.Empty));
        this.AddActionButton(this.forwardButton = new ActionButton(this.OnForwardClick, string.Empty));
        if (this.mail != null)
        {
            this.ShowMail();
        }
    }

    private void ShowMail()
    {
        // Needs the views from PrepareView and a mail that is not null; the body is loaded into
        // the WebView as HTML encoded in UTF-8.
        this.subjectLabel.Text = this.mail.subject;
        ((WebView)this.contentView).LoadData(this.mail.body, "text/html", "utf-8");
    }

    protected override int Layout
    {
        get
        {
            return Resource.Layout.mail_detail_fragment;
        }
    }

    public void SetMail(Mail detail)
    {
        this.mail = detail;
        // While the panel is hidden, the mail is only stored so that PrepareView can draw it
        // later.
        if (!base.IsVisible)
        {
            return;
        }
        this.ShowMail();
    }

    protected override void CreateNavigationEvent()
    {
        core2.smobile.NavigationDispatcher.LogNavigationSimple(NavigationEvent.invokeMessageDetail, null);
    }

    private void OnReplyClick()
    {
        // Ignores a reply before the buttons have been created.
        if (this.replyButton == null)
        {
            return;
        }
        this.replyHandler.Invoke(this.metaInformation);
    }

    private void ConfirmDelete()
    {
        // DeleteMail is handed to the dialog as its action rather than called here.
        this.ShowConfirmDialog(TranslationExtensions.Translate(StringTable.GetString(130299), Dict.Main), new Action(this.DeleteMail), null);
    }

    private void OnForwardClick()
    {
        this.forwardHandler.Invoke(this.metaInformation);
    }

    public override void BlockForAction(int pAction)
    {
        base.BlockForAction(pAction);

        if (pAction == 9)
        {
            // Each button is checked for null in case it has not been created yet.
            ActionButton axn = this.replyButton;
            if (axn != null)
            {
                axn.SetBlocked();
            }
            ActionButton axn2 = this.deleteButton;
            if (axn2 != null)
            {
                axn2.SetBlocked();
            }
            ActionButton axn3 = this.forwardButton;
            if (axn3 != null)
            {
                axn3.SetBlocked();
            }
            this.actionSwitcher.DisplayedChild = 1;
        }
    }

    private void OnAttachmentClick(object sender, EventArgs e)
    {
        this.attachmentHandler.Invoke(this.metaInformation.ID);
    }

    private void DeleteMail()
    {
        this.deleteHandler.Invoke(this.metaInformation);
    }
}
