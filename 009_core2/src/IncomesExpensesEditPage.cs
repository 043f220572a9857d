using core2;
using System;
using System.Linq;

internal class IncomesExpensesEditPage : ScreenBase3<IActionEnablerView>, IIncomesExpensesEditPresenter, IScreen, IWeakAuthentificationC
{
	public const int REQUEST_CODE_CREATE_LOAN_CONFIRM_DIALOG = 1;

	/// <summary>
	/// Called on initialization
	/// </summary>
	public IncomesExpenses originalData;
	/// <summary>
	/// Used to add content during operation
	/// </summary>
	public IncomesExpenses workingData;

	public virtual string Title{get{
		return workingData.isIncomes? TranslationExtensions.Translate("incomeExpensesFrag2TitleRentadded", Dict.Main): TranslationExtensions.Translate("incomeExpensesFrag2TitleCreditadded", Dict.Main);
	}}
	public virtual string Instruction{get{
		return workingData.isIncomes? TranslationExtensions.Translate("incomeExpensesFrag2InstructionRentadded", Dict.Main): TranslationExtensions.Translate("incomeExpensesFrag2InstructionCreditadded", Dict.Main);
	}}
	public virtual string Continue{get{
		return workingData.isIncomes? TranslationExtensions.Translate("incomeExpensesFrag2ContinueRentadded", Dict.Main): TranslationExtensions.Translate("incomeExpensesFrag2ContinueCreditadded", Dict.Main);
	}}
	public string NetMonthlyLabel{ get {
		return workingData.isIncomes? TranslationExtensions.Translate("incomeExpensesFrag2TotalNetMonthlyRentadded", Dict.Main): TranslationExtensions.Translate("incomeExpensesFrag2TotalNetMonthlyCreditadded", Dict.Main);
	}}

	public IncomesExpensesEditPage(IncomesExpenses pInitialValue, IViewPresenter pVC) : base (pVC){
		// Two independent deep copies let edits to workingData be compared against the untouched
		// originalData, and leave the caller's object unmodified.
		originalData = Utilities2.DeepCopy<IncomesExpenses>(pInitialValue);
		workingData = Utilities2.DeepCopy<IncomesExpenses>(pInitialValue);
	}

	///Called when clicking on the update amount button in the amount box
	/// <summary>
	/// Called when clicking on the update amount button in the amount box
	/// </summary>
	private void UpdateRentCreditAmount(bool pAnimate=true){
		// Stores the absolute total, negated for expenses. For example, rows summing to 250 give
		// 250 for incomes and -250 for expenses.
		double pAmount = Math.Abs((double)NetMonthly);
		if (!workingData.isIncomes) {	//We dont want the minus sign if this is an incomes
			pAmount *= -1;	//We need the minus sign since we _subtract_ an expenses and not add it
		}
		workingData.amount.value = pAmount;
		View.ReloadData(pAnimate ? AccountOrigin.Automatic : AccountOrigin.Manual);
	}

	///Called when an amount was typed in a row
	/// <summary>
	/// Called when an amount was typed in a row
	/// </summary>
	public void UpdateElementAmount(IncomeExpenseElement pElement, string pText, bool pAnimate){
		pElement.amount.value = Utilities2.ParseDoubleOrDefault(pText, 0);
		UpdateRentCreditAmount(pAnimate);
		EnableAction();
	}

	///Called when clicking the save button
	/// <summary>
	/// Called when clicking the save button
	/// </summary>
	public void Save(){
		CreateServiceCall<wsPLSaveIncomesExpensesIn, wsPLSaveIncomesExpensesOut>().SetStartAction(SaveIncomesExpensesData).SetSuccessHandler(OnSaveCompleted).SetBusinessErrorsHandler(null).Run();
	}

	private void EnableAction(){
		View.EnableAction(HasValidElements());
	}

	///Check that the elements were changed and that none of them is empty
	/// <summary>
	/// Check that the elements were changed and that none of them is empty
	/// </summary>
	public bool HasValidElements ()
	{
		// An unchanged set of elements, compared regardless of order, disables the action even
		// when every amount is non-zero.
		if (Utilities2.HasSameElementsUnordered<IncomeExpenseElement>(originalData.elements, workingData.elements, new IncomeExpenseComparer<IncomeExpenseElement>())) {
			return false;
		}
		// Every element needs a non-zero amount in either sign; an empty list passes this check.
		return workingData.elements.All(e=>Math.Abs(e.amount.value) > 0);
	}

	///Compute the Sum of the net values inputed.
	/// <summary>
	/// Compute the Sum of the net values inputed.
	/// </summary>
	public decimal NetMonthly {
		get {
			// Summed as decimal to avoid double rounding across the rows. An empty list gives 0.
			return workingData.elements.Sum (row => (decimal)row.amount.value);
		}
	}

	///Called after successfully saving information.
	/// <summary>
	/// Called after successfully saving information.
	/// </summary>
	public void OnSaveCompleted (wsPLSaveIncomesExpensesIn pRequest, wsPLSaveIncomesExpensesOut pResponse)
	{
		//We will notify any observer that a save happened.
		smobile.DispatchEvent(new RefreshRequestedEvent());
		// The event is dispatched before popping, so the previous screen has a refresh queued when
		// it regains focus.
		smobile.Navigator.Pop (CanReturn ());
	}

	protected override void CreateNavigationEvent ()
	{
		var navigationEvent = workingData.isIncomes? "modifyPLRent": "modifyPLCredit";
		smobile.NavigationDispatcher.LogNavigationBySource (NavigationEvent.invokePLIncomesExpensesEdit, Navigation.Source, navigationEvent);
	}

	private void SaveIncomesExpensesData(ServiceContext pContext, comcore.comcoreResultHandler<wsPLSaveIncomesExpensesIn, wsPLSaveIncomesExpensesOut> pCallback){
		smobile.comcore.wsPLSaveIncomesExpenses(pContext, workingData, pCallback);
	}
}
