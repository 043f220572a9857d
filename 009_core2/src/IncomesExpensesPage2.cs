using System;
using core2;

internal abstract class IncomesExpensesPage2 : DataScreenBase<IIncomesExpensesView, wsPLIncomesExpensesIn, wsPLIncomesExpensesOut>, IIncomesExpensesPresenter, IScreen, IWeakAuthentificationC, IRemoteWithSessionC, IDataBound, IInternetServiceBound
{
	private Action action;

	/// <summary>
	/// The current incomes
	/// </summary>
	public IncomesExpenses incomes;
	/// <summary>
	/// The current expenses
	/// </summary>
	public IncomesExpenses expenses;

	public virtual string Title {get { return TranslationExtensions.Translate("incomeExpensesFrag1Title", Dict.Main);}}
	public virtual string Instruction {get { return TranslationExtensions.Translate("incomeExpensesFrag1Instruction", Dict.Main);}}
	public virtual string Continue {get { return TranslationExtensions.Translate("incomeExpensesFrag1Continue", Dict.Main);}}

	protected IncomesExpensesPage2(IViewPresenter pVC) : base(pVC){
	}

	public override void Init ()
	{
		base.Init ();
		CreateServiceCall<wsPLIncomesExpensesIn, wsPLIncomesExpensesOut> ().SetStartAction (smobile.comcore.wsPLIncomesExpenses).SetSuccessHandler (Repopulate).SetBusinessErrorsHandler (null).Run ();
	}

	///Refresh the data.
	/// <summary>
	/// Refresh the data.
	/// </summary>
	private void OnRefresh ()
	{
		// Unlike Init, a refresh starts the call through Start with an explicit code and handles
		// success with RePopulate rather than Repopulate.
		CreateServiceCall<wsPLIncomesExpensesIn, wsPLIncomesExpensesOut> ().SetStartAction (smobile.comcore.wsPLIncomesExpenses).SetSuccessHandler (RePopulate).SetBusinessErrorsHandler (null).Start (1003);
	}

	public override bool BindData(wsPLIncomesExpensesIn pRequest, wsPLIncomesExpensesOut pResponse)
	{
		incomes = pResponse.incomes;
		expenses = pResponse.expenses;
		return true;
	}

	private void Repopulate(wsPLIncomesExpensesIn pRequest, wsPLIncomesExpensesOut pResponse){
		BindData (pRequest, pResponse);
		SetDataLoaded ();
	}

	///React when content of the activity changes
	/// <summary>
	/// React when content of the activity changes
	/// </summary>
	public override void CatchEvent(Event pE)
	{
		base.CatchEvent(pE);
		if(pE is RefreshRequestedEvent)
		{
			// The refresh is deferred until this screen regains focus, for example after the edit
			// screen saves and pops back here.
			action = OnRefresh;
		}
	}

	///Called when the screen is displayed. Runs the pending action set in CatchEvent(Event).
	/// <summary>
	/// Called when the screen is displayed. Runs the pending action set in CatchEvent(Event).
	/// </summary>
	public override void OnFocus ()
	{
		base.OnFocus ();
		// The pending action is never cleared here, so once a refresh is queued it runs again on
		// every later focus.
		if (action == null) {
			return;
		}
		action ();
	}

	///Called when clicking a payment box
	/// <summary>
	/// Called when clicking a payment box
	/// </summary>
	public void OpenIncomesExpensesEditor(bool isIncome){
		smobile.NavigationDispatcher.LogAction (ActionEvent.modifyPLIncomesExpenses,isIncome? "recette-tap": "depense-tap");
		// The editor receives the current incomes or expenses object, chosen by the flag.
		RedirectToEditIncomesExpenses (isIncome? incomes: expenses);
	}

	public abstract void RedirectToEditIncomesExpenses(IncomesExpenses ie);

	///Called to signal the end of this fragment. This is where we want to track the navigation event.
	/// <summary>
	/// Called to signal the end of this fragment. This is where we want to track the navigation event.
	/// </summary>
	protected override void CreateNavigationEvent ()
	{
		smobile.NavigationDispatcher.LogNavigationBySource (NavigationEvent.invokePLIncomesExpenses, Navigation.Source, null);
	}

	public abstract bool OnContinue();
}
