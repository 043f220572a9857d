/*
 * Shows a housing loan simulator with four linked values: amount, duration, interest rate and
 * monthly instalment, each with a label and a seek bar. Dragging a seek bar or typing on a keypad
 * recalculates the loan through HousingLoan. UpdateValues then rewrites all four labels and resets
 * every seek bar except the one being dragged. Keypads and the info panel open as contextual
 * views, and the editing area is hidden while one is open. ManageData must have set mLoan from the
 * page before ManageView or any handler runs.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using core2;

sealed partial class HousingLoanFragment : SequentialPage<HousingLoanRotatorItem>, IContextualHost, IViewPresenter
{
	private ViewGroup mRootView;
	private View mModificationView;
	private TextView mAmountTV;
	private TextView mDurationTV;
	private TextView mInterestRateTV;
	private TextView mMonthlyInstalmentTV;
	private SeekBar mAmountSD;
	private SeekBar mDurationSD;
	private SeekBar mInterestRateSD;
	private SeekBar mMonthlyInstalmentSD;
	/// <summary>
	/// Holds the most recently opened keypad; each new opening replaces it.
	/// </summary>
	private KeypadView mModifyHandler = null;
	private HousingLoan mLoan;

	internal override bool HasNavigationBar { get { return true; } }

	private void OpenAmountModification()
	{
		// The keypad validates with HousingLoan.IsValidAmount, applies the typed value through
		// SetAmountValue and starts from the loan's current amount.
		OpenContextualView(mModifyHandler = new KeypadView(CloseContextualView, HousingLoan.IsValidAmount, SetAmountValue, TranslationExtensions.Translate(StringTable.GetString(76004), Dict.Main), StringTable.GetString(76022), mLoan.Amount, 8), false);
	}

	private void OpenMonthlyInstalmentModification()
	{
		// Same pattern as the amount keypad, but it validates the instalment and applies the value
		// through SetMonthlyPaymentValue.
		OpenContextualView(mModifyHandler = new KeypadView(CloseContextualView, (double s) => HousingLoan.IsValidInstalement(s), SetMonthlyPaymentValue, TranslationExtensions.Translate(StringTable.GetString(76026), Dict.Main), StringTable.GetString(75974), mLoan.MonthlyInstalment, 5), false);
	}

	/// <summary>
	/// True once the views are found; contextual views opened before that leave the editing area
	/// alone.
	/// </summary>
	private bool mConfigured;

	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		ScreenView = mRootView = (ViewGroup)inflater.Inflate(Resource.Layout.housing_loan_fragment, container, false);
		mModificationView = mRootView.FindViewById(Resource.Id.modification_view);
		mAmountTV = mRootView.FindViewById<TextView>(Resource.Id.amount_label);
		mDurationTV = mRootView.FindViewById<TextView>(Resource.Id.duration_label);
		mInterestRateTV = mRootView.FindViewById<TextView>(Resource.Id.interest_rate_label);
		mMonthlyInstalmentTV = mRootView.FindViewById<TextView>(Resource.Id.monthly_instalment_label);
		mAmountSD = mRootView.FindViewById<SeekBar>(Resource.Id.amount_seekbar);
		mDurationSD = mRootView.FindViewById<SeekBar>(Resource.Id.duration_seekbar);
		mInterestRateSD = mRootView.FindViewById<SeekBar>(Resource.Id.interest_rate_seekbar);
		mMonthlyInstalmentSD = mRootView.FindViewById<SeekBar>(Resource.Id.monthly_instalment_seekbar);
		// Only the amount and instalment labels open a keypad; duration and rate can change only
		// through their seek bars.
		mAmountTV.Click += OnAmountTouched;
		mMonthlyInstalmentTV.Click += OnMonthlyInstalmentTouched;
		mRootView.FindViewById(Resource.Id.info_button).Click += OnInfoTouched;
		mAmountSD.ProgressChanged += OnAmountChanged;
		mDurationSD.ProgressChanged += OnDurationChanged;
		mInterestRateSD.ProgressChanged += OnInterestRateChanged;
		mMonthlyInstalmentSD.ProgressChanged += OnMonthlyInstalmentChanged;
		// Set last, so OpenContextualView and CloseContextualView touch mModificationView only
		// after it has been found.
		mConfigured = true;
	}

	/// <summary>
	/// A value typed on the keypad is applied to the loan and the keypad closes.
	/// </summary>
	private void SetAmountValue(int pAmount, bool pStandard)
	{
		// The loan recomputes its other values from the new amount. CloseContextualView shows the
		// editing area again, then UpdateValues with no sender moves all four seek bars to the new
		// values.
		mLoan.CalculateForAmount(pAmount);
		CloseContextualView();
		UpdateValues();
	}

	private void SetMonthlyPaymentValue(double pInstalment, bool pStandard)
	{
		mLoan.CalculateForMonthlyInstalment(pInstalment);
		CloseContextualView();
		UpdateValues();
	}

	#region SequentialPage

	protected override void ManageData()
	{
		mLoan = Page.Loan;
	}

	protected override void ManageView()
	{
		// With no sender, every seek bar is set from the loan, not only the labels.
		UpdateValues(null);
	}

	#endregion
	internal override void OpenContextualView(ScreenFragment frag, bool keepOptionMenu = false)
	{
		// The base runs first either way; while mConfigured is false, e.g. before PrepareView,
		// mModificationView is still null and is left alone.
		base.OpenContextualView(frag, keepOptionMenu);
		if (!mConfigured) return;
		mModificationView.Visibility = ViewStates.Gone;
	}

	internal override void CloseContextualView()
	{
		// The editing area is shown again before the base removes the contextual view.
		if (mConfigured) mModificationView.Visibility = ViewStates.Visible;
		base.CloseContextualView();
	}

	/// <summary>
	/// Applies a seek bar position to the loan through pAction, then refreshes the screen while
	/// leaving the sender's bar where the user put it.
	/// </summary>
	private void UpdateValues(object pSender, int pTempValue, Action<int> pAction)
	{
		pAction(pTempValue);
		UpdateValues(pSender);
	}

	void UpdateValues(object pSender = null)
	{
		mAmountTV.Text = core2.smobile.NumberFormatter.FormatAmount(mLoan.Amount) + StringTable.GetString(76052);
		// Skipping the sender's bar keeps the drag position under the user's finger instead of
		// overwriting it with a position computed back from the loan.
		if (pSender != mAmountSD) mAmountSD.Progress = mLoan.AmountToPickerPos();
		// A duration above 1 takes one translated word and 1 or less takes another; e.g. 2 picks
		// the first and 1 the second.
		mDurationTV.Text = mLoan.Duration.ToString() + StringTable.GetString(76063) + (mLoan.Duration > 1 ? TranslationExtensions.Translate(StringTable.GetString(76139), Dict.Main) : TranslationExtensions.Translate(StringTable.GetString(76061), Dict.Main));
		if (pSender != mDurationSD) mDurationSD.Progress = mLoan.DurationToPickerPos();
		mInterestRateTV.Text = mLoan.InterestRate.ToString(StringTable.GetString(76144)) + StringTable.GetString(76150);
		if (pSender != mInterestRateSD) mInterestRateSD.Progress = mLoan.RateToPickerPos();
		mMonthlyInstalmentTV.Text = core2.smobile.NumberFormatter.FormatAmount(mLoan.MonthlyInstalment, DecimalFormat.Fixed2Decimals) + StringTable.GetString(76052);
		if (pSender != mMonthlyInstalmentSD) mMonthlyInstalmentSD.Progress = mLoan.MonthlyInstalmentToPickerPos();
	}

	private void OnAmountTouched(object pSender, EventArgs pEventArgs) { OpenAmountModification(); }

	private void OnMonthlyInstalmentTouched(object pSender, EventArgs pEventArgs) { OpenMonthlyInstalmentModification(); }

	private void OnInfoTouched(object pSender, EventArgs pEventArgs) { OpenContextualView(new LoanSimulatorInfoPanel(CloseContextualView, TranslationExtensions.Translate(StringTable.GetString(76155), Dict.Main)), false); }

	private void OnAmountChanged(object pSender, SeekBar.ProgressChangedEventArgs pEvent)
	{
		// FromUser filters out the events fired when UpdateValues sets Progress in code, so those
		// writes do not recalculate the loan again.
		if (pEvent.FromUser) UpdateValues(pSender, pEvent.Progress, mLoan.CalculateForAmountProgress);
	}

	private void OnDurationChanged(object pSender, SeekBar.ProgressChangedEventArgs pEvent)
	{
		if (pEvent.FromUser) UpdateValues(pSender, pEvent.Progress, mLoan.CalculateForDurationProgress);
	}

	private void OnInterestRateChanged(object pSender, SeekBar.ProgressChangedEventArgs pEvent)
	{
		if (pEvent.FromUser) UpdateValues(pSender, pEvent.Progress, mLoan.CalculateForRateProgress);
	}

	private void OnMonthlyInstalmentChanged(object pSender, SeekBar.ProgressChangedEventArgs pEvent)
	{
		if (pEvent.FromUser) UpdateValues(pSender, pEvent.Progress, mLoan.CalculateForMonthlyInstalmentProgress);
	}
}
