/*
 * Drives the payment form. ManageData reads the page's payment data, PrepareView wires each
 * section's tap handler, and ManageView fills the debit, beneficiary, amount, communication, date
 * and bill sections. Each picker opens a modal. Its callback writes the choice into the payment
 * data, redraws that section, dismisses the modal it kept, and enables the options menu from
 * Page.IsComplete(). The bill section depends on the debit account, so picks that change the
 * account or beneficiary re-evaluate it. A verify response either disables the form or shows the
 * first error on the payment animation sheet.
 */
using System;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using core2;


internal sealed partial class PaymentPage : PaymentPageBase<PaymentController>, IBillPaymentView, IVerifyResponseView, IViewPresenter, IPaymentListener, ICommunicationView
{
	/// <summary>
	/// Set from Page.PaymentData in ManageData. ManageView draws nothing while it is null.
	/// </summary>
	PaymentData paymentData;
	ViewGroup sectionGroup;
	ImageView sectionImage;
	TextView menuDateChoice;
	OrderViewDialog dateRangeDialog;
	bool sectionFlag;
	TextView billName;

	public override int LayoutRes
	{
		get
		{
			return Resource.Layout.fragment_payment;
		}
	}

	protected override void ManageData()
	{
		paymentData = Page.PaymentData;
	}

	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		base.PrepareView(inflater, container);
		sectionGroup = ScreenView.FindViewById<ViewGroup>(Resource.Id.payment_bill_section);
		menuDateChoice = ScreenView.FindViewById<TextView>(Resource.Id.payment_date_choice);
		headerSection.Click += OnDebitAccountWasClicked;
		beneficiarySection.Click += OnBenefAccountWasClicked;
		communicationSection.Click += OnCommentaryWasClicked;
		menuDateChoice.Click += OnExecutionDateSelected;
		amountLabel.Click += OnStartEditing;
		// What shows only while the form can be changed, one a section: debit account, beneficiary,
		// amount and communication.
		subViews = new View[4] { headerSection.FindViewById(Resource.Id.arrow_icon), SaveBeneficiaryCheckBox, ScreenView.FindViewById(Resource.Id.payment_pay_all), communicationSection.FindViewById(Resource.Id.arrow_icon) };
		// Index 2 is the pay-all view, so tapping it fills the amount from the debit account.
		subViews[2].Click += OnPayAllCreditsPressed;
		billName = sectionGroup.FindViewById<TextView>(Resource.Id.payment_bill_name);
		sectionGroup.FindViewById(Resource.Id.payment_bill_add).Click += OnAddAttach;
		sectionGroup.FindViewById(Resource.Id.payment_bill_delete).Click += OnDeleteBill;
		// Gallery picks come back through OnActivityResult with request code 0.
		validator = new DocumentPicker(this, StartActivityForResult, StartActivityForResult);
	}

	/// <summary>
	/// The bill's sources are offered under the labels the document upload gives the same two:
	/// pick and scan.
	/// </summary>
	protected override void OnAddAttach(object sender, EventArgs e)
	{
		string[] sources = { TranslationExtensions.Translate(StringTable.GetString(85464), Dict.Main), TranslationExtensions.Translate(StringTable.GetString(84527), Dict.Main) };
		// The tapped row's index, 0 or 1 with these two entries, selects the source in
		// OnDocumentSourceSelected.
		new Android.App.AlertDialog.Builder(Activity).SetItems(sources, (s, args) => OnDocumentSourceSelected(args.Which)).Show();
	}

	protected override void OnDeleteBill(object sender, EventArgs e)
	{
		Page.RemoveDocument();
		// The bill name is cleared after the document is removed from the page.
		billName.Text = null;
	}

	/// <summary>
	/// A gallery pick (request code 0) becomes the payment's bill.
	/// </summary>
	public override void OnActivityResult(int requestCode, int resultCode, Android.Content.Intent data)
	{
		base.OnActivityResult(requestCode, resultCode, data);
		// Any other request code, or a cancelled or failed pick, leaves the current bill and its
		// name unchanged.
		if (requestCode != 0 || resultCode != (int)Android.App.Result.Ok)
		{
			return;
		}
		Document bill = lu.telvevel.snetmobile.smobile.ReadDocument(data.Data);
		Page.SetDocument(bill);
		billName.Text = bill.fileName;
	}

	/// <summary>
	/// Shows the payment's sections; a page opened from an account has them once the debit
	/// accounts are loaded.
	/// </summary>
	protected override void ManageView()
	{
		if (paymentData == null)
			return;
		PrepareDebitSection(paymentData.account);
		PrepareCreditSection(paymentData.beneficiary);
		// The currency comes from the debit account's balance and falls back to the app default.
		// For example, with no account chosen yet, the amount uses the default currency.
		PrepareAmountSection(new Amount(paymentData.amount, paymentData.account?.balance?.currency ?? Amount.defaultCurrencyApp));
		CopyPaymentCommunicationToUI();
		ManageDateChoice();
		ManageBillSection();
	}

	public override void CopyPaymentCommunicationToUI()
	{
		// Null parts become empty, and the joined text is trimmed. For example, "A", "B", null and
		// null join to "A B  " and show as "A B".
		communicationLabel.Text = string.Join(" ", paymentData.communication.communication1, paymentData.communication.communication2, paymentData.communication.communication3, paymentData.communication.communication4).Trim();
	}

	internal override bool BackButtonWasPressed()
	{
		// While the form is expanded, back re-enables it instead of leaving. Otherwise a prompt
		// asks first, with Exit as its confirm action. Returning true keeps the base class from
		// handling the press.
		if (this.IsExpanded)
			this.Enable();
		else
			this.ShowPrompt(TranslationExtensions.Translate("PaymentsController_cancelWarningTitle", Dict.Main), new Action(this.Exit), null);
		return true;
	}

	void OnDebitAccountWasClicked(System.Object sender, System.EventArgs e)
	{
		if (this.CanNavigateBack())
			return;
		// The picker opens in locked mode only when the navigation target is payment_benef_locked.
		// Its dialog is kept in contextualView so the pick callback can dismiss it.
		new DebitAccountPicker2(Page.Navigation.Target != RedirectionTarget.payment_benef_locked ? DebitAccountModeEnum.Normal : DebitAccountModeEnum.Locked, paymentData.account, OnDebitAccountPicked, InvokationSource.direct_access, true, contextualView = new DismissActionDialog(false, null)).InvokeHome();
	}

	bool OnDebitAccountPicked(AccountPickedArgs AccountsInfo)
	{
		// Only the first picked account is used.
		paymentData.account = AccountsInfo.accounts[0];
		this.PrepareDebitSection(paymentData.account);
		if (contextualView != null)
		{
			contextualView.Dismiss();
		}
		ToggleOptionsMenu(Page.IsComplete());

		// The bill section's visibility depends on the debit account, so it is re-evaluated after
		// each account change.
		ManageBillSection();

		return true;
	}

	protected override View PrepareCreditSection(Beneficiary pBenef)
	{
		View groupview = base.PrepareCreditSection(pBenef);
		SaveBeneficiaryCheckBox.CheckedChange += OnIsSaveBenefChecked;
		// The logo comes from the bank info when present; without bank info, only a Bridalix
		// account gets the built-in logo, and any other beneficiary keeps the layout's image.
		if (Page.PaymentData.beneficiary != null)
		{
			BankInfo t_BankInfo = Page.PaymentData.beneficiary.bankInfo;
			BankInfo t_NotesInfo = null;
			if (t_BankInfo != null)
			{
				t_NotesInfo = t_BankInfo;
			}
			else
			{
				t_NotesInfo = null;
			}
			if (t_NotesInfo != null)
			{
				ImageExtensions.SetImageContent(groupview.FindViewById<ImageView>(Resource.Id.logoAccount), Page.PaymentData.beneficiary.bankInfo.logoLink);
			}
			else
			{
				if (Page.PaymentData.beneficiary != null && Page.PaymentData.beneficiary.IsBridalixAccount())
				{
					groupview.FindViewById<ImageView>(Resource.Id.logoAccount).SetImageDrawable(ContextCompat.GetDrawable(Context, Resource.Drawable.ic_acc_ixtevex));
				}
			}
		}
		return groupview;
	}

	void OnBenefAccountWasClicked(System.Object sender, System.EventArgs e)
	{
		if (this.CanNavigateBack())
			return;
		// The dialog is kept in searchView so OnBenefAccountPicked can dismiss it.
		new BeneficiaryInputModal(new BeneficiaryInputParams(DestinationAccountModeEnum.DEST_MODE_NORMAL, paymentData.account, paymentData.beneficiary, paymentData.saveNewBeneficiary), OnBenefAccountPicked, searchView = new IbanVerificationDialog()).InvokeHome();
	}

	void OnPayAllCreditsPressed(System.Object sender, System.EventArgs e)
	{
		if (this.CanNavigateBack())
			return;
		this.PayAllCredits();
	}

	void ManageDateChoice()
	{
		// Only the date part is compared, so the time of day never changes the label. Any date
		// other than today or the next day shows as a two-digit day and month and a four-digit
		// year, separated by slashes.
		if (paymentData.executionDate.Date == SessionState.SessionDate)
		{
			this.menuDateChoice.Text = TranslationExtensions.Translate("PaymentsController_dateChoiceTitleNow", Dict.Main);
		}
		else if (paymentData.executionDate.Date == SessionState.NextDay)
		{
			this.menuDateChoice.Text = TranslationExtensions.Translate("PaymentsController_dateChoiceTitleTommorow", Dict.Main);
		}
		else
		{
			this.menuDateChoice.Text = paymentData.executionDate.ToString("dd/MM/yyyy");
		}
	}

	void OnExecutionDateSelected(object sender, EventArgs args)
	{
		if (this.CanNavigateBack())
			return;
		// The dialog is kept so IsDialogOpen reports it and the date callback can dismiss it.
		dateRangeDialog = new OrderViewDialog();
		new DatePickerModal(this.paymentData.executionDate, OnExecutionDateChanged, dateRangeDialog).InvokeHome();
	}

	bool OnExecutionDateChanged(DateChangeArgs args)
	{
		paymentData.executionDate = args.date;

		ManageDateChoice();

		if (dateRangeDialog != null)
			dateRangeDialog.Dismiss();

		ToggleOptionsMenu(Page.IsComplete());

		return true;
	}

	void OnCommentaryWasClicked(System.Object sender, System.EventArgs e)
	{
		// Editing starts only when the form is not expanded, no dialog is open and editing has not
		// already begun.
		if (this.IsExpanded || this.IsDialogOpen() || this.IsEditing)
			return;
		this.SetEditing(true);
	}

	public override string GetTitle()
	{
		return TranslationExtensions.Translate("PaymentsController_title", Dict.Main);
	}

	public override void Exit()
	{
		Page.ExitController();
	}

	public override bool IsCommunicationEmpty()
	{
		return paymentData.communication.IsEmpty;
	}

	public override void HandleVerifyResponse(wsBusinessError[] pErrors)
	{
		// No errors means the verification passed, and the form is disabled. Otherwise only the
		// first error's client message is shown.
		if (pErrors == null || pErrors.Length == 0)
		{
			Disable();
			return;
		}
		SetPaymentStatus(
			PaymentAnimationState.Error,
			TranslationExtensions.Translate("PaymentsController_statusPaymentRefusedTitle", Dict.Main),
			pErrors[0].clientMsg,
			string.Empty
		);
	}

	public override bool IsDialogOpen()
	{
		if (base.IsDialogOpen())
		{
			return true;
		}
		// The date dialog counts as open from its creation until it is dismissed.
		return this.dateRangeDialog != null && !dateRangeDialog.IsDismissed;
	}

	public override void UnblockForAction(int pAction, bool pSuccess)
	{
		base.UnblockForAction(pAction, pSuccess);
		if (pAction == 2)
		{
			this.ToggleActionLoader(false, true, false);
		}
		if (pAction == 3)
		{
			// For action 3 the second flag is the inverse of pSuccess, so a failure passes true
			// where a success passes false.
			this.ToggleActionLoader(false, !pSuccess, false);
		}
		if (pAction == 1004)
		{
			this.m_hasLazyLoaded = false;
		}
	}

	protected override void Enable()
	{
		base.Enable();
		// Enable hides the save-beneficiary checkbox for payments that are not account-based, and
		// the communication arrow when no account was preselected.
		if (!Page.isAccountBased)
		{
			subViews[1].Visibility = ViewStates.Invisible;
		}
		if (!Page.isAccountPreselected)
		{
			subViews[3].Visibility = ViewStates.Invisible;
		}
	}

	protected override void NewDefaultComCheckedChanged(bool pShouldUpdate)
	{
		paymentData.newDefaultCommunication = pShouldUpdate;
	}

	void OnDocumentSourceSelected(int pSource)
	{
		switch (pSource)
		{
			case 0:
				// With no picker assigned, choosing this source does nothing.
				if (validator != null)
				{
					validator.Pick(StringTable.GetString(95639));
				}
				return;
			case 1:
				// Scanning runs through the page's Execute and does not use the document picker.
				Page.Execute(() => smobile.Navigator.OpenScanDocument(null), null);
				return;
			case 2:
				if (validator != null)
				{
					validator.Pick(null);
				}
				return;
		}
	}

	public void OpenBottomSheetPayment()
	{
		this.OpenBottomSheet(new PaymentAnimationSheet(new Action(Page.ExitController)));
	}

	public void SetPaymentStatus(PaymentAnimationState paymentAnimationState, string title, string message, string newsCenterMessage)
	{
		// The status is dropped unless the current bottom sheet is the payment animation sheet
		// opened by OpenBottomSheetPayment.
		if (!(CurrentActiveBottomSheet is PaymentAnimationSheet paymentBottomSheetController))
		{
			return;
		}
		paymentBottomSheetController.SetPaymentAnimationState(paymentAnimationState, title, message, newsCenterMessage);
	}

	void OnIsSaveBenefChecked(object sender, CompoundButton.CheckedChangeEventArgs e)
	{
		Page.SetSaveBeneficiary(e.IsChecked);
	}

	bool m_hasLazyLoaded;
	/// <summary>
	/// Set by OpenBottomSheet and read by SetPaymentStatus to reach the sheet that is showing.
	/// </summary>
	BottomSheetPage CurrentActiveBottomSheet;

	bool OnBenefAccountPicked(BeneficiaryAccountPickedArgs args)
	{
		paymentData.beneficiary = args.beneficiary;
		this.PrepareCreditSection(paymentData.beneficiary);
		if (searchView != null)
		{
			searchView.Dismiss();
		}
		ToggleOptionsMenu(Page.IsComplete());
		ManageBillSection();
		return true;
	}

	/// <summary>
	/// The whole balance of the debit account becomes the amount.
	/// </summary>
	void PayAllCredits()
	{
		// The debit account and its balance must both be set. The amount section is redrawn with
		// the balance itself, so it also takes the balance's currency, and the amount change is
		// then reported.
		paymentData.amount = paymentData.account.balance.value;
		PrepareAmountSection(paymentData.account.balance);
		AmountChanged(paymentData.amount);
	}

	/// <summary>
	/// The bill section is shown only for payments from a construction account.
	/// </summary>
	public void ManageBillSection()
	{
		if (sectionGroup != null)
		{
			// The account is checked first so IsConstructionPayment is never asked about a payment
			// without one. Before PrepareView runs, sectionGroup is null and nothing changes.
			sectionGroup.Visibility = paymentData.account != null && Page.IsConstructionPayment(paymentData) ? ViewStates.Visible : ViewStates.Gone;
		}
	}

	void OpenBottomSheet(BottomSheetPage sheet)
	{
		CurrentActiveBottomSheet = sheet;
		sheet.Show(FragmentManager, BottomSheetPage.BottomSheetTag);
	}
}
