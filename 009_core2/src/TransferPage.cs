/*
 * Shows a payment before it runs and edits its source account, value date and note on the page
 * model. PrepareView finds the views and wires the account section, date label, note input and
 * lock slider. ManageView then fills the texts and calls Refresh for the note and date. Pickers
 * and note edits write straight into Page, and the view reads them back from there. While the
 * payment is processed, DisplayBottomSheet opens one PaymentAnimationSheet that later calls
 * update, and Reset dismisses it.
 */
using System;
using core2;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Com.Airbnb.Lottie;

internal partial class TransferPage : SequentialPage<PayconiqRequestBase>, IPaymentAnimationView, IViewPresenter
{
	#region Views

	protected RelativeLayout RootLayout { get; private set; }
	protected TextView TitleText { get; private set; }
	protected TextView SubtitleText { get; private set; }
	protected LottieAnimationView LoadingAnimation { get; private set; }
	protected View HeaderDivider { get; private set; }
	protected TextView AmountLabel { get; private set; }
	protected TextView FeeLabel { get; private set; }
	protected TextView TotalLabel { get; private set; }
	protected TextView DateLabel { get; private set; }
	protected EditText NoteInput { get; private set; }
	protected View NoteDivider { get; private set; }
	protected TextView ValueLabel { get; private set; }
	protected FrameLayout ActionContainer { get; private set; }
	protected TextView ActionLabel { get; private set; }
	protected RelativeLayout FooterLayout { get; private set; }
	protected View TopDivider { get; private set; }
	protected View BottomDivider { get; private set; }
	protected ImageView IconImage { get; private set; }
	protected View FooterDivider { get; private set; }

	#endregion

	protected override void ManageData()
	{
	}

	private TextView accountLabel;

	/// <summary>
	/// The payment's page: its title, beneficiary, amount and fee, the account it is paid from, its
	/// date and note; unlocking the slider executes it.
	/// </summary>
	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		ScreenView = inflater.Inflate(Resource.Layout.transfer_page, container, false);
		TitleText = ScreenView.FindViewById<TextView>(Resource.Id.transfer_title);
		SubtitleText = ScreenView.FindViewById<TextView>(Resource.Id.transfer_subtitle);
		LoadingAnimation = ScreenView.FindViewById<LottieAnimationView>(Resource.Id.transfer_animation);
		AmountLabel = ScreenView.FindViewById<TextView>(Resource.Id.transfer_amount);
		FeeLabel = ScreenView.FindViewById<TextView>(Resource.Id.transfer_fee);
		FooterLayout = ScreenView.FindViewById<RelativeLayout>(Resource.Id.transfer_account_section);
		accountLabel = ScreenView.FindViewById<TextView>(Resource.Id.transfer_account);
		ValueLabel = ScreenView.FindViewById<TextView>(Resource.Id.transfer_value_date);
		NoteInput = ScreenView.FindViewById<EditText>(Resource.Id.transfer_note);
		ActionContainer = ScreenView.FindViewById<FrameLayout>(Resource.Id.transfer_action);
		// Tapping the account section opens the account picker, and tapping the date opens the
		// date picker. Each result is stored on Page.
		FooterLayout.Click += OnSourceAccountClicked;
		ValueLabel.Click += OnDateClicked;
		NoteInput.AfterTextChanged += (sender, e) => OnNoteChanged(NoteInput);
		// Unlocking the slider calls Page.Execute directly, with no extra check on this page.
		ScreenView.FindViewById<lu.telvevel.snetmobile.LockSliderView>(Resource.Id.transfer_slider).OnUnlockCallback = Page.Execute;
	}

	protected override void ManageView()
	{
		TitleText.Text = Page.Title;
		SubtitleText.Text = Page.PaymentInfo?.Title;
		// Summary and its Price are dereferenced directly and must be set. A missing fee or
		// account only leaves its label empty.
		AmountLabel.Text = Page.Summary.Price.GetPretty();
		FeeLabel.Text = Page.Summary.Fee?.GetPretty();
		accountLabel.Text = Page.Account?.Name;
		Refresh();
	}

	private BottomSheetPage bottomSheet;

	public void Refresh()
	{
		ManageNote();
		ManageValueDate();
	}

	/// <summary>
	/// Closes the payment's sheet, so the transfer can be edited again.
	/// </summary>
	public void Reset()
	{
		// Clearing the field lets the next DisplayBottomSheet create and show a fresh sheet.
		bottomSheet?.Dismiss();
		bottomSheet = null;
	}

	public void DisplayBottomSheet(PaymentAnimationState pState, string pTitle, string pDescription, string pNewsCenterMessage)
	{
		// Only the first call creates and shows the sheet, with Page.Done as its callback; later
		// calls only update it.
		if (bottomSheet == null)
		{
			bottomSheet = new PaymentAnimationSheet(Page.Done);
			bottomSheet.Show(FragmentManager, BottomSheetPage.BottomSheetTag);
		}
		// The submitter carries the state and the three strings into the sheet.
		new PaymentSubmitter { page = this, paymentState = pState, field1 = pTitle, field2 = pDescription, field3 = pNewsCenterMessage }.Submit();
	}

	public void DisplayRequestShareBottomSheet(PaymentRequestLinks pLinks)
	{
		core2.smobile.Navigator.PayconiqShareRequest(Page.Summary, pLinks, false);
	}

	public void DisplayLoadedAnimation()
	{
		LoadingAnimation.Progress = 100;
		LoadingAnimation.Visibility = ViewStates.Visible;
	}

	private void OnSourceAccountClicked(object sender, EventArgs e)
	{
		// OnAccountPicked receives the chosen entry and returns true after storing it.
		new AccountPickerViewModel(AccountType.SEND, new Func<AccountChangeArgs, bool>(OnAccountPicked), new ItemListPage()).InvokeNavigation(false);
	}

	private void OnNoteChanged(EditText input)
	{
		// Any edit resets the note colour to black before storing the text.
		NoteInput.SetTextColor(Color.Black);
		// The note text is stored in the page's Note, which ManageNote reads back when
		// the view is rebuilt.
		Page.Note = input.Text.ToString();
	}

	private void ManageNote()
	{
		NoteInput.Text = Page.Note;
		var scanPayment = Page as PayconiqScanPayment;
		// Once a scanned payment is submitted, the note stays visible but can no longer take
		// focus.
		if (scanPayment != null && scanPayment.IsSubmitted)
		{
			NoteInput.Focusable = false;
		}
	}

	private void ManageValueDate()
	{
		// For PaymentRequestScreen pages the label is left as is. Other pages show CreatedAt
		// relative to the server's current time.
		if (!(Page is PaymentRequestScreen))
		{
			ValueLabel.Text = DateTimeExtensions.ToRelativeDateString(Page.CreatedAt, RelativeDate.ServerNow);
		}
	}

	private void OnDateClicked(object sender, EventArgs e)
	{
		new DatePickerModal(Page.CreatedAt, new Func<DateChangeArgs, bool>(OnDatePicked), new DateSelectionOptions(false)).InvokeNavigation(true);
	}

	private bool OnAccountPicked(AccountChangeArgs args)
	{
		// Maps the picked entry's Title to Name and its Subtitle to Iban, and copies its Amount.
		Page.Account = new PayconiqAccount { Name = args.entry.Title, Amount = args.entry.Amount, Iban = args.entry.Subtitle };
		return true;
	}

	private bool OnDatePicked(DateChangeArgs args)
	{
		Page.CreatedAt = args.date;
		// Redraws the value date at once, so the picked date shows without a full refresh.
		ManageValueDate();
		return true;
	}

	public void DisplayValidateButton()
	{
		ActionContainer.Visibility = ViewStates.Visible;
	}

	public override void UnblockForAction(int pAction, bool pSuccess = true)
	{
		base.UnblockForAction(pAction, pSuccess);
	}

	private sealed class PaymentSubmitter
	{
		public TransferPage page;
		public PaymentAnimationState paymentState;
		public string field1;
		public string field2;
		public string field3;

		internal void Submit()
		{
			// Each step casts bottomSheet, so nothing happens without a PaymentAnimationSheet.
			// Otherwise the sheet gets a status text, then the state and strings, and finally
			// becomes cancelable.
			var statusSheet = page.bottomSheet as PaymentAnimationSheet;
			if (statusSheet != null)
			{
				statusSheet.SetStatusText(TranslationExtensions.Translate(StringTable.GetString(128418), Dict.Main));
			}

			var animationSheet = page.bottomSheet as PaymentAnimationSheet;
			if (animationSheet != null)
			{
				animationSheet.SetPaymentAnimationState(paymentState, field1, field2, field3);
			}

			var cancelSheet = page.bottomSheet as PaymentAnimationSheet;
			if (cancelSheet != null)
			{
				cancelSheet.SetCancelable(true);
			}
		}
	}
}
