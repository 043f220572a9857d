/*
 * Shows one mail from the MailDetailPage model: its subject, a relative date, the body, and
 * buttons for the attachment and for replying. PrepareView inflates the layout and finds the
 * widgets; ManageView then binds the mail and the reply button, so PrepareView must run first.
 * Attachment and reply taps go straight to the model, which requests the mail PDF or opens the
 * mail document.
 */
using System;
using Android.Widget;
using core2;

internal class MessageDetailFragment : SequentialPage<MailDetailPage>, ICorrespondanceDetailS, IViewPresenter, IFilePresenter {
    private RelativeLayout replyLayout;

    private TextView subjectLabel;
    private TextView senderLabel;
    private TextView dateLabel;
    private TextView bodyLabel;

    private Android.Views.View attachmentView;
    private ViewSwitcher viewSwitcher;

    private int LayoutId => Resource.Layout.message_detail_fragment;

    protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container) {
        ScreenView = inflater.Inflate(LayoutId, container, false);
        subjectLabel = ScreenView.FindViewById<TextView>(Resource.Id.message_detail_subject);
        dateLabel = ScreenView.FindViewById<TextView>(Resource.Id.message_detail_date);
        bodyLabel = ScreenView.FindViewById<TextView>(Resource.Id.message_detail_body);
        attachmentView = ScreenView.FindViewById(Resource.Id.message_detail_attachment);
        replyLayout = ScreenView.FindViewById<RelativeLayout>(Resource.Id.message_detail_reply);
    }

    protected override void ManageData() { }

    protected override void ManageView() {
        this.BindMail();
        this.BindReply();
    }

    private string TitleText => TranslationExtensions.Translate(StringTable.GetString(119124), Dict.Main);

    private void BindMail() {
        this.subjectLabel.Text = Page.Mail.subject;
        // The date is formatted relative to the server's current time and upper-cased.
        this.dateLabel.Text = DateTimeExtensions.ToRelativeDateString(Page.Mail.timestamp, RelativeDate.ServerNow).ToUpper();

        attachmentView.Click += this.OnAttachmentClick;
        // The attachment button shows only when the mail reports an attachment.
        attachmentView.Visibility = Page.Mail.existAttach ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;

        // A null body hides the body label; BindReply uses the same test, so a mail without a body
        // also has no reply button.
        if (Page.Mail.body != null)
        {
            bodyLabel.Text = Page.Mail.body;
        }
        else
        {
            bodyLabel.Visibility = Android.Views.ViewStates.Gone;
        }
    }

    private void BindReply() {
        replyLayout.Click += this.OnReplyClick;
        replyLayout.Visibility = Page.Mail.body != null ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
    }

    private void OnAttachmentClick(object sender, EventArgs e) {
        this.Page.RequestMailPdf();
    }

    private void OnReplyClick(object sender, EventArgs e) {
        this.Page.OpenMailDocument();
    }
}
