/*
 * Shows personal loan offers in a pager: one PersonalLoanPage per entry of Page.LoanOptions,
 * opened on Page.SelectedIndex. Each page holds an amount label and seek bar, plus a table with
 * one row of three cells per annual simulation the loan yields. Changing the amount, by seek bar
 * or keypad, recalculates the loan and rewrites the page. Touching the table or the info button
 * opens the loan's details in a contextual view, which hides the editing area while it is open.
 */
using System;
using Android.OS;
using Android.Widget;
using Android.Views;
using core2;

sealed partial class PersonalLoanFragment : TypedSearchPageContainer<PersonalLoanRotatorItem>, IContextualHost, IViewPresenter
{
	public override bool IsPageTrackingEnabled { get { return false; } }

	protected override void ManageData() { }

	protected override void ManageView() { }

	protected override NavigationEvent GetEvent(SearchPage page) { return NavigationEvent.none; }

	/// <summary>
	/// One page a loan on offer, each titled by its loan.
	/// </summary>
	protected override void InitView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
	{
		foreach (PersonalLoan loan in Page.LoanOptions)
		{
			AddPage(new PersonalLoanPage(loan));
		}
		base.InitView(inflater, container, savedInstanceState);
	}

	/// <summary>
	/// The pager opens on the loan that was picked.
	/// </summary>
	public override void OnViewCreated(View view, Bundle savedInstanceState)
	{
		base.OnViewCreated(view, savedInstanceState);
		// Runs after base.OnViewCreated, so the pages added in InitView are in place before the
		// current index is chosen.
		SetCurrentIndex(Page.SelectedIndex);
	}

	internal sealed partial class PersonalLoanPage : TypedHostController<PersonalLoanFragment>
	{
		private KeypadView mModifyHandler = null;
		private View mModificationView;
		private TextView mAmountTV;
		private SeekBar mAmountSD;
		private TextView[,] mDetailCells;

		/// <summary>
		/// True once the views are found; contextual views opened before that leave the editing
		/// area alone.
		/// </summary>
		private bool mConfigured;

		public PersonalLoan Loan { get; private set; }

		/// <summary>
		/// The loan's title becomes the page title.
		/// </summary>
		public PersonalLoanPage(PersonalLoan pLoan) : base(pLoan.Title) { Loan = pLoan; }

		private bool IsValidAmount(int pValue) { return Loan.IsValidAmount(pValue); }

		/// <summary>
		/// One detail row per yearly simulation: its year, monthly cost and rate.
		/// </summary>
		protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
		{
			ScreenView = inflater.Inflate(Resource.Layout.personal_loan_page, container, false);
			mModificationView = ScreenView.FindViewById(Resource.Id.modification_view);
			mAmountTV = ScreenView.FindViewById<TextView>(Resource.Id.amount_label);
			mAmountSD = ScreenView.FindViewById<SeekBar>(Resource.Id.amount_seekbar);
			LinearLayout table = ScreenView.FindViewById<LinearLayout>(Resource.Id.loan_details_table);
			// The loan is enumerated once only to count rows; e.g. three simulations give a 3 by 3
			// grid of cells.
			int years = 0;
			foreach (PPAnnualSimulation unused in Loan) years++;
			mDetailCells = new TextView[years, 3];
			for (int row = 0; row < years; row++)
			{
				LinearLayout line = new LinearLayout(inflater.Context) { Orientation = Orientation.Horizontal };
				for (int column = 0; column < 3; column++)
				{
					mDetailCells[row, column] = new TextView(inflater.Context);
					// A zero width with weight 1 on each cell splits the row into three equal
					// columns.
					line.AddView(mDetailCells[row, column], new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.WrapContent, 1f));
				}
				table.AddView(line);
			}
			mAmountTV.Click += OpenAmountModification;
			mAmountSD.ProgressChanged += OnAmountChanged;
			table.Click += OnDetailsTouched;
			ScreenView.FindViewById(Resource.Id.info_button).Click += OnDetailsTouched;
			mConfigured = true;
		}

		protected override void ManageData() { }

		protected override void ManageView()
		{
			// Before PrepareView there are no cells to fill, so an early NotifyDataSetChanged or
			// Refresh does nothing.
			if (!mConfigured) return;
			mAmountTV.Text = core2.smobile.NumberFormatter.FormatAmount(Loan.Amount, DecimalFormat.NoDecimals);
			mAmountSD.Progress = Loan.AmountToPickerPos();
			int row = 0;
			// The loan must still yield as many simulations as when the rows were built, because
			// each one fills the next row of mDetailCells.
			foreach (PPAnnualSimulation simulation in Loan)
			{
				mDetailCells[row, 0].Text = simulation.Year.ToString();
				mDetailCells[row, 1].Text = core2.smobile.NumberFormatter.FormatAmount(simulation.MonthlyCost, DecimalFormat.Fixed2Decimals);
				mDetailCells[row, 2].Text = simulation.Taeg.ToString("0.00");
				row++;
			}
		}

		/// <summary>
		/// NotifyDataSetChanged and Refresh both just rewrite the page from the loan.
		/// </summary>
		internal override void NotifyDataSetChanged() { ManageView(); }

		/// <summary>
		/// A value typed on the keypad is applied to the loan and the keypad closes.
		/// </summary>
		private void SetAmountValue(int pAmount, bool pStandard)
		{
			// CloseContextualView shows the editing area again before ManageView rewrites it with
			// the recalculated values.
			Loan.CalculateForAmount(pAmount);
			CloseContextualView();
			ManageView();
		}

		public void Refresh() { ManageView(); }

		internal override void OpenContextualView(ScreenFragment frag, bool keepOptionMenu = false)
		{
			base.OpenContextualView(frag, keepOptionMenu);
			if (!mConfigured) return;
			mModificationView.Visibility = ViewStates.Gone;
		}

		internal override void CloseContextualView()
		{
			if (mConfigured) mModificationView.Visibility = ViewStates.Visible;
			base.CloseContextualView();
		}

		/// <summary>
		/// The keypad validates through the loan, applies the value with SetAmountValue and starts
		/// from the current amount.
		/// </summary>
		private void OpenAmountModification(object pSender, EventArgs pEventArgs) { OpenContextualView(mModifyHandler = new KeypadView(CloseContextualView, IsValidAmount, SetAmountValue, TranslationExtensions.Translate(StringTable.GetString(76245), Dict.Main), StringTable.GetString(75303), Loan.Amount, 8), false); }

		/// <summary>
		/// The details table and the info button share this handler, and both show Loan.Details.
		/// </summary>
		private void OnDetailsTouched(object pSender, EventArgs pEventArgs) { OpenContextualView(new LoanSimulatorInfoPanel(CloseContextualView, Loan.Details), false); }

		private void OnAmountChanged(object pSender, SeekBar.ProgressChangedEventArgs pEvent)
		{
			// Progress set by ManageView arrives with FromUser false and is ignored, so rewriting
			// the seek bar does not recalculate the loan again.
			if (!pEvent.FromUser) return;
			Loan.CalculateForAmountProgress(pEvent.Progress);
			NotifyDataSetChanged();
		}

	}
}
