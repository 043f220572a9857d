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

	private bool iban;

	private List<Document> bic;

	private Mail mail;

	private readonly global::System.Action<Mail> mailChanged;

	private readonly global::System.Action<int> indexChanged;

	private string mailText;

	public TextView subjectView;

	/// <summary>
	/// Always true, so the base fragment treats this screen as scrollable.
	/// </summary>
	public override bool HasScrollableContent
	{
		get
		{
			return true;
		}
	}

	public bool Iban
	{
		get
		{
			return this.iban;
		}
		private set
		{
			this.iban = value;
		}
	}

	public List<Document> Bic
	{
		get
		{
			return this.bic;
		}
		private set
		{
			this.bic = value;
		}
	}

	public MailComposeFragment(string pCategory, Mail pMail, List<Document> pAttachments, global::System.Action<Mail> pMailChanged, global::System.Action<int> pIndexChanged, global::System.Action pClose) : base(pClose)
	{
		this.mailText = pCategory;
		this.mail = pMail;
		this.Bic = pAttachments;
		this.mailChanged = pMailChanged;
		this.indexChanged = pIndexChanged;
	}

	public void SetAttachments(List<Document> pAttachments)
	{
		this.Bic = pAttachments;
		this.Iban = pAttachments != null && pAttachments.Count > 0;
	}

	private void FocusSubject()
	{
		this.subjectView?.RequestFocus();
	}

	protected override int Layout
	{
		get
		{
			return 2131493167;
		}
	}

	/// <summary>
	/// The subject and body fields; emptying either clears it in the draft.
	/// </summary>
	protected override void PrepareView(LayoutInflater inflater, View v)
	{
		this.subjectView = v.FindViewById<TextView>(Resource.Id.mail_compose_subject);
		this.subjectView.TextChanged += this.OnSubjectTextChanged;
		v.FindViewById<TextView>(Resource.Id.mail_compose_body).TextChanged += this.OnBodyTextChanged;
	}

	public override void OnViewCreated(View view, Bundle savedInstanceState)
	{
		base.OnViewCreated(view, savedInstanceState);
		// The 500 ms delay defers e until after the view is created; the value is passed as a
		// double.
		core2.smobile.ApiUrls.DelayedExecution((global::System.Double)(MailComposeFragment.DelayMilliseconds), new global::System.Action(this.FocusSubject));
	}

	protected override void CreateNavigationEvent()
	{
		core2.smobile.NavigationDispatcher.LogNavigationSimple(NavigationEvent.invokeNewMessage, null);
	}

	private void OnSubjectTextChanged(Object sender, TextChangedEventArgs args)
	{
		// Text is converted from the event's character sequence; an empty field yields an empty
		// string, which triggers the clear below.
		string text = ((object)args.Text).ToString();
		// Only clearing the field updates the draft; typed text does not change mail.subject here.
		if (String.IsNullOrEmpty(text))
		{
			this.mail.subject = String.Empty;
			this.mailChanged(this.mail);
		}
	}

	/// <summary>
	/// Same rule as the subject: only an emptied body resets mail.body and notifies mailChanged.
	/// </summary>
	private void OnBodyTextChanged(Object sender, TextChangedEventArgs args)
	{
		string text = ((object)args.Text).ToString();
		if (String.IsNullOrEmpty(text))
		{
			this.mail.body = String.Empty;
			this.mailChanged(this.mail);
		}
	}
}
