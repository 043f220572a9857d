/*
 * Fragment for composing a mail draft. The constructor stores the draft, its attachments and the
 * host's callbacks, and PrepareView wires the subject and body fields, an attachment list and two
 * action buttons. Typed text is not copied into the draft as it changes: a field becoming empty
 * clears that part and reports the draft through mailChanged, and sending copies both fields in
 * before calling send. Half a second after the view is created, focus moves to the subject field.
 */
using Android.OS;
using System;
using System.Collections.Generic;
using Android.Text;
using Android.Views;
using Android.Widget;
using core2;

[PrimaryLayout(154, 55, 30, 0)]
[SecondaryLayout(20, 55, 0, 0)]
internal sealed partial class MailComposeFragment : ScreenFragment
{
	private const int DelayMilliseconds = 500;

	/// <summary>
	/// Only SetAttachments assigns this, so it stays false after construction even when the
	/// constructor was given a non-empty list.
	/// </summary>
	private bool hasAttachments;

	private List<Document> attachments;

	private Mail mail;

	private readonly global::System.Action<Mail> mailChanged;

	private readonly global::System.Action<int> indexChanged;

	private readonly global::System.Action attach;

	private readonly global::System.Action<Mail> send;

	private TextView bodyView;

	private lu.telvevel.snetmobile.AttachmentAdapter attachmentAdapter;

	private string mailText;

	public TextView subjectView;

	public override bool HasScrollableContent
	{
		get
		{
			return true;
		}
	}

	public bool HasAttachments
	{
		get
		{
			return this.hasAttachments;
		}
		private set
		{
			this.hasAttachments = value;
		}
	}

	public List<Document> Attachments
	{
		get
		{
			return this.attachments;
		}
		private set
		{
			this.attachments = value;
		}
	}

	public MailComposeFragment(string pCategory, Mail pMail, List<Document> pAttachments, global::System.Action<Mail> pMailChanged, global::System.Action<int> pIndexChanged, global::System.Action pClose, global::System.Action pAttach, global::System.Action<Mail> pSend) : base(pClose)
	{
		this.mailText = pCategory;
		this.mail = pMail;
		this.Attachments = pAttachments;
		this.mailChanged = pMailChanged;
		this.indexChanged = pIndexChanged;
		this.attach = pAttach;
		this.send = pSend;
	}

	public void SetAttachments(List<Document> pAttachments)
	{
		this.Attachments = pAttachments;
		// A null or empty list gives false; a list of two documents gives true.
		this.HasAttachments = pAttachments != null && pAttachments.Count > 0;
		// Before PrepareView has built the adapter, only the stored list changes; PrepareView
		// later builds the adapter from that list.
		this.attachmentAdapter?.Update(pAttachments);
	}

	private void FocusSubject()
	{
		// Does nothing if PrepareView has not yet found the subject field.
		this.subjectView?.RequestFocus();
	}

	protected override int Layout
	{
		get
		{
			return Resource.Layout.mail_compose_fragment;
		}
	}

	/// <summary>
	/// The subject and body fields; emptying either clears it in the draft. Under them the
	/// attachments, whose rows remove theirs, and the attach and send actions.
	/// </summary>
	protected override void PrepareView(LayoutInflater inflater, View v)
	{
		this.subjectView = v.FindViewById<TextView>(Resource.Id.mail_compose_subject);
		this.subjectView.TextChanged += this.OnSubjectTextChanged;
		this.bodyView = v.FindViewById<TextView>(Resource.Id.mail_compose_body);
		this.bodyView.TextChanged += this.OnBodyTextChanged;
		// The adapter is kept in a field so that SetAttachments can push a new list into the
		// visible rows.
		v.FindViewById<ListView>(Resource.Id.mail_compose_attachments).Adapter = this.attachmentAdapter = new lu.telvevel.snetmobile.AttachmentAdapter(this.Activity, this.Attachments, this.indexChanged);
		// Both buttons have empty labels; the first calls the host's attach callback and the
		// second sends.
		this.AddActionButton(new ActionButton(this.attach, string.Empty));
		this.AddActionButton(new ActionButton(this.OnSendClick, string.Empty));
	}

	/// <summary>
	/// The mail is sent with the subject and body as typed in the fields.
	/// </summary>
	private void OnSendClick()
	{
		// Needed because the text-changed handlers write to the draft only when a field becomes
		// empty.
		this.mail.subject = this.subjectView.Text;
		this.mail.body = this.bodyView.Text;
		this.send(this.mail);
	}

	public override void OnViewCreated(View view, Bundle savedInstanceState)
	{
		base.OnViewCreated(view, savedInstanceState);
		// Focusing the subject field is deferred through DelayedExecution by DelayMilliseconds
		// (500 ms) instead of happening right away.
		core2.smobile.ApiUrls.DelayedExecution(MailComposeFragment.DelayMilliseconds, new global::System.Action(this.FocusSubject));
	}

	protected override void CreateNavigationEvent()
	{
		// Logs the new-message navigation event with no extra data.
		core2.smobile.NavigationDispatcher.LogNavigationSimple(NavigationEvent.invokeNewMessage, null);
	}

	private void OnSubjectTextChanged(Object sender, TextChangedEventArgs args)
	{
		string text = args.Text.ToString();
		// Deleting the last character gives "", so the subject is cleared and mailChanged fires;
		// typing "Hi" leaves the draft unchanged.
		if (String.IsNullOrEmpty(text))
		{
			this.mail.subject = String.Empty;
			this.mailChanged(this.mail);
		}
	}

	private void OnBodyTextChanged(Object sender, TextChangedEventArgs args)
	{
		string text = args.Text.ToString();
		// Same rule as the subject: only an empty body clears the draft's body and notifies the
		// host.
		if (String.IsNullOrEmpty(text))
		{
			this.mail.body = String.Empty;
			this.mailChanged(this.mail);
		}
	}
}
