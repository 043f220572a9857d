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

	internal sealed partial class PersonalLoanPage : TypedHostController<PersonalLoanFragment>
	{
		private KeypadView mModifyHandler = null;
		private View mModificationView;
		private TextView mAmountTV;
		private SeekBar mAmountSD;
		private TextView[,] mDetailCells;

		public PersonalLoan Loan { get; private set; }

		/// <summary>
		/// The page title comes from the loan.
		/// </summary>
		public PersonalLoanPage(PersonalLoan pLoan) : base(pLoan.Title) { Loan = pLoan; }

		private bool IsValidAmount(int pValue) { return Loan.IsValidAmount(pValue); }

		public void Refresh() { ManageView(); }

		internal override void OpenContextualView(ScreenFragment frag, bool keepOptionMenu = false)
		{
			base.OpenContextualView(frag, keepOptionMenu);
			// Guards mModificationView before configuration, as in the housing simulator.
			if (!mConfigured) return;
			mModificationView.Visibility = ViewStates.Gone;
		}

		internal override void CloseContextualView()
		{
			mModificationView.Visibility = ViewStates.Visible;
			base.CloseContextualView();
		}

		/// <summary>
		/// Keypad for the amount, up to 8 digits, checked through Loan.IsValidAmount.
		/// </summary>
		private void OpenAmountModification(object pSender, EventArgs pEventArgs) { OpenContextualView(mModifyHandler = new KeypadView(CloseContextualView, IsValidAmount, SetAmountValue, TranslationExtensions.Translate(StringTable.GetString(76245), Dict.Main), StringTable.GetString(75303), (double)(Loan.Amount), 8), false); }

		private void OnDetailsTouched(object pSender, EventArgs pEventArgs) { OpenContextualView(new LoanSimulatorInfoPanel(CloseContextualView, Loan.Details), false); }

		private void OnAmountChanged(object pSender, SeekBar.ProgressChangedEventArgs pEvent)
		{
			// Programmatic progress updates are ignored to avoid feedback loops.
			if (!pEvent.FromUser) return;
			Loan.CalculateForAmountProgress(pEvent.Progress);
			// The whole page is redrawn because the amount changes the detail cells.
			NotifyDataSetChanged();
		}

	}
}
