using Android.Content;
using Android.Views;
using Android.Widget;
using lu.telvevel.snetmobile;

/// <summary>
/// This class creates and customizes a simple ok/ko alert.
/// </summary>
internal class ConfirmDialog : MessageDialogFragment
{
	/// <summary>
	/// Run when the dialog is dismissed by No or cancel; null unless set.
	/// </summary>
	private System.Action _cancelAction = null;

	/// <summary>
	/// Label for the 'Yes' button
	/// </summary>
	public virtual string ButtonTextYes { get; set; }

	/// <summary>
	/// Label for the 'No' button
	/// </summary>
	public virtual string ButtonTextNo { get; set; }

	/// <summary>
	/// Touching outside never closes this dialog; only the buttons or cancel do.
	/// </summary>
	internal override bool CancelOnTouchOutside => false;

	internal override int Layout => Resource.Layout.alertwhitety;

	/// <summary>
	/// Yes runs pOk and No runs pKo, each after the dialog closes.
	/// </summary>
	internal ConfirmDialog(string pMessage, System.Action pOk, System.Action pKo) : base(false, pMessage, pOk, true)
	{
		CancelAction = pKo;
		ButtonTextYes = TranslationExtensions.Translate(CoreRes.Button_Validate_0011, core2.Dict.Main);
		ButtonTextNo = TranslationExtensions.Translate(CoreRes.Button_Cancel_0010, core2.Dict.Main);
	}

	/// <summary>
	/// The title is shown above the message, and the Yes button takes the given label.
	/// </summary>
	internal ConfirmDialog(string pTitle, string pButtonTextYes, string pMessage, System.Action pOk, System.Action pKo)
		: this(pTitle + System.Environment.NewLine + pMessage, pOk, pKo)
	{
		ButtonTextYes = pButtonTextYes;
	}

	protected System.Action CancelAction
	{
		get { return _cancelAction; }
		set { _cancelAction = value; }
	}

	/// <summary>
	/// Set the button texts
	/// </summary>
	public override void PrepareAlert(Android.Views.View root)
	{
		TextView button2 = root.FindViewById<TextView>(Resource.Id.alert_question_b2_oui);
		button2.Text = ButtonTextNo;
		button2.Click += OnKoClicked;

		// The Yes label is upper-cased while the No label is shown as given.
		TextView button = root.FindViewById<TextView>(Resource.Id.alert_question_b1_non);
		button.Text = ButtonTextYes.ToUpper();
		button.Click += OnOkClicked;
	}

	/// <summary>
	/// Cancels the alert dialog
	/// </summary>
	protected override void Cancel()
	{
		// Back or cancel behaves like pressing No.
		Dismiss(CancelAction);
	}
	public virtual void OnKoClicked()
	{
		Dismiss(CancelAction);
	}
	/// <summary>
	/// Called when the 'No' button is clicked.
	/// </summary>
	private void OnKoClicked(object sender, System.EventArgs e)
	{
		OnKoClicked();
	}

	private void OnOkClicked(object sender, System.EventArgs e)
	{
		OnOkClicked();
	}
}
