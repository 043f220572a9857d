using System;
using System.Collections.Generic;
using core2;

internal abstract partial class PersonalLoanSimulationPage : ScreenBase3<ILoanInformationView>, IPersonalLoanSimulationPresenter, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
	public const int DefaultStepValue = 1;

	public int selectedAmount;
	///Between 1 and 5.
	public int loanYears;
	private PersonalLoanSimulationData responseNewCar;
	private PersonalLoanSimulationData responseOtherCars;
	///The simulation data currently selected.
	public PersonalLoanSimulationData currentSimulation;

	///States which screen is displayed. Is used when navigating back to this screen to show the correct one.
	/// <summary>
	/// States which screen is displayed. Is used when navigating back to this screen to show the correct one.
	/// </summary>
	private PersonalLoanStepEnum currentTab;

	///Action run the next time the screen is displayed.
	/// <summary>
	/// Action run the next time the screen is displayed.
	/// </summary>
	private Action action;
	///Destination, amount and duration asked for by an app link; 0 when not given.
	private int initialDestinationId;
	private int initialAmount;
	private int initialDuration;
	private List<PersonalLoanCategoryEnum> _personalLoanCategories;

	/// <summary>
	/// Lazily built on first read and then cached, so every later read returns the same list
	/// instance; NONE is excluded so it can never be offered as a choice.
	/// </summary>
	public List<PersonalLoanCategoryEnum> PersonalLoanCategories {
		get {
			if (_personalLoanCategories == null) {
				_personalLoanCategories = new List<PersonalLoanCategoryEnum>();
				foreach(PersonalLoanCategoryEnum v in Enum.GetValues(typeof(PersonalLoanCategoryEnum))){ if (v != PersonalLoanCategoryEnum.NONE) _personalLoanCategories.Add (v); }
			}
			return _personalLoanCategories;
		}
	}
	public readonly int MinYears = 1;
	public readonly int MaxYears = 5;

	public readonly int DefaultYears = 3;

	public readonly int AmountStep  = 1000;

	///Selected category.
	/// <summary>
	/// Selected category.
	/// </summary>
	public PersonalLoanCategoryEnum selectedCategory = PersonalLoanCategoryEnum.NEW_CAR;

	///Constructor only calls the parent constructor. @param pStep The current step
	/// <summary>
	/// Constructor only calls the parent constructor. @param pStep The current step.
	/// </summary>
	protected PersonalLoanSimulationPage(PersonalLoanStepEnum pStep, IViewPresenter pVC) : base(pVC)
	{
		this.currentTab = pStep;
	}

	protected PersonalLoanSimulationPage(PersonalLoanStepEnum pStep, int pLoanDestinationId, int pLoanAmount, int pLoanDuration, IViewPresenter pVC) : base(pVC)
	{
		this.currentTab = pStep;
		this.initialDestinationId = pLoanDestinationId;
		this.initialAmount = pLoanAmount;
		this.initialDuration = pLoanDuration;
	}

	public override void Init()
	{
		base.Init();
		CreateServiceCall<wsPLGetLoanSimulationDataIn, wsPLGetLoanSimulationDataOut>().SetStartAction(smobile.comcore.wsPLGetLoanSimulationData).SetSuccessHandler(OnSimulationDataLoaded).SetBusinessErrorsHandler(null).Run();
	}

	///Returns true if this screen is not the update client data step.
	/// <summary>
	/// Returns true if this screen is not the update client data step.
	/// </summary>
	public bool IsNotUpdatingClientData ()
	{
		return currentTab != PersonalLoanStepEnum.UPDATECLIENTDATA;
	}

	///Check if the requested test amount and test effort duration are within the limits of he client.
	/// <summary>
	/// Check if the requested test amount and test effort duration are within the limits of the client.
	/// </summary>
	private bool ValidateEffortSituationTestedAndEffortDuration (int pTestAmount, int pTestEffortDuration)
	{
		// Both simulation datasets must accept the amount and the duration, so the limits applied
		// are the intersection of the two ranges. Both responses must already be loaded or this
		// dereferences null.
		return (
			(responseNewCar.IsValidAmount(pTestAmount) && responseOtherCars.IsValidAmount(pTestAmount))
			&& (responseNewCar.IsValidDuration(pTestEffortDuration) && responseOtherCars.IsValidDuration(pTestEffortDuration))
		);
	}

	///Called when validation button is pressed
	/// <summary>
	/// Called when validation button is pressed
	/// </summary>
	public void UpdateCurrentSimulation ()
	{
		currentSimulation = GetCurrentSimulationData();
		OnContinue(selectedAmount);
	}

	public PersonalLoanSimulationData GetCurrentSimulationData()
	{
		// Only NEW_CAR uses the new-car data; every other category, including USED_CAR, uses
		// the other-cars data.
		return selectedCategory == PersonalLoanCategoryEnum.NEW_CAR? responseNewCar: responseOtherCars;
	}

	///React when content of activity changes
	/// <summary>
	/// React when content of activity changes
	/// </summary>
	public override void CatchEvent (Event pE)
	{
		base.CatchEvent (pE);
		if (pE is PersonalLoanStepEvent) {
			currentTab = ((PersonalLoanStepEvent) pE).Step;
			// Extra info is fetched only for steps other than UPDATECLIENTDATA, but the UI is
			// refreshed for every step event.
			if (IsNotUpdatingClientData()) {
				GetMoreInfo ();
			}
			View.RefreshUI();
		}
		// A close request only queues the simulation when the session is opted in; the action runs
		// on the next OnFocus rather than immediately.
		if (pE is CloseRequestedEvent && smobile.eventRouter.GetConventionInfo().pfmConventionInformation.isOptIn) {
			action = EffortSimulation;
		}
	}

	///If at the first step, launch the update data screen. Otherwise continue with the simulation.
	/// <summary>
	///If at the first step, launch the update data screen. Otherwise continue with the simulation.
	/// </summary>
	public void ContinueToNextStep ()
	{
		if (!IsNotUpdatingClientData ()) {
			OpenCduDataUpdate ();
		} else {
			EffortSimulation ();
		}
	}

	///Launch update data activity.
	/// <summary>
	/// Launch update data activity.
	/// </summary>
	public void OpenCduDataUpdate ()
	{
		smobile.Navigator.BuildCDUDashboardChain(RedirectionTarget.cdu_updateData).InvokeWithSourceAndCallback(InvokationSource.pl_redirect, !smobile.AppSettings.SkipAnimations, null);
	}

	///Display a feedback box.
	/// <summary>
	/// Display a feedback box.
	/// </summary>
	private void ShowFeedback (wsBusinessError[] errorMessages)
	{
		string errorMessage = null;
		// Only the first business error's client message is shown; a null or empty array, a null
		// first entry or an empty message all fall back to the generic translated error.
		if (errorMessages != null) {
			if (errorMessages.Length > 0) {
				wsBusinessError firstError = errorMessages [0];
				if (firstError != null) {
					errorMessage = firstError.clientMsg;
				}
			}
		}
		if (string.IsNullOrEmpty(errorMessage)) {
			errorMessage = TranslationExtensions.Translate("genericErrorCoByLou", Dict.Main);
		}
		View.ShowFeedback (false, errorMessage, GoBack, true);
	}

	///Return to previous destination.
	/// <summary>
	/// Return to previous destination.
	/// </summary>
	private void GoBack ()
	{
		smobile.Navigator.Pop(CanReturn());
	}

	///Clamp and set the loan duration in years.
	/// <summary>
	/// Clamp and set the loan duration in years.
	/// </summary>
	public void SetLoanYears (int pEffortDuration)
	{
		// Clamps into MinYears..MaxYears, for example 0 becomes 1 and 7 becomes 5, before the
		// duration is validated.
		if (pEffortDuration < MinYears) {
			loanYears = MinYears;
		} else if (pEffortDuration > MaxYears) {
			loanYears = MaxYears;
		} else {
			loanYears = pEffortDuration;
		}
		TypeValidEffortDuration ();
	}

	///Make an action event for analytics based on the given category.
	/// <summary>
	/// Make an action event for analytics based on the given category.
	/// </summary>
	private ActionEvent ActionEventCategoryMap (PersonalLoanCategoryEnum pCategory)
	{
		// Any category not listed, including NONE, is tracked as the "other" category.
		switch (pCategory) {
			case PersonalLoanCategoryEnum.NEW_CAR: return ActionEvent.actionPLCategoryNewCar;
			case PersonalLoanCategoryEnum.USED_CAR: return ActionEvent.actionPLCategoryUsedCar;
			case PersonalLoanCategoryEnum.E_CAR: return ActionEvent.actionPLCategoryECar;
			case PersonalLoanCategoryEnum.FURNITURE: return ActionEvent.actionPLCategoryFurniture;
			case PersonalLoanCategoryEnum.REAL_ESTATE: return ActionEvent.actionPLCategoryRealEstate;
			default: return ActionEvent.actionPLCategoryOther;
		}
	}

	///Called when the screen is displayed on screen. Runs the pending action set in CatchEvent(Event).
	/// <summary>
	/// Called when the screen is displayed on screen. Runs the pending action set in CatchEvent(Event).
	/// </summary>
	public override void OnFocus ()
	{
		base.OnFocus ();
		// The pending action runs at most once, because it is cleared right after whatever it
		// does.
		if (action != null) {
			action ();
		}
		// Clearing happens even when the action was null, so a focus never replays an earlier
		// action.
		action = null;
	}

	///Called to signal the end of the fragment. This is where we want to track the navigation event.
	/// <summary>
	/// Called to signal the end of the fragment. This is where we want to track the navigation event.
	/// </summary>
	protected override void CreateNavigationEvent ()
	{
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokePLSimulation, Navigation.Source, null);
	}

	/// <summary>
	/// Both simulation tables are prepared; an app link's destination, amount and duration are
	/// used when they fit, otherwise the defaults of the selected table.
	/// </summary>
	private void OnSimulationDataLoaded(wsPLGetLoanSimulationDataIn pRequest, wsPLGetLoanSimulationDataOut pResponse)
	{
		responseNewCar = pResponse.newCarSimulationData;
		responseOtherCars = pResponse.otherCarsSimulationData;
		responseNewCar.Initialize();
		responseOtherCars.Initialize();
		if (Enum.IsDefined(typeof(PersonalLoanCategoryEnum), initialDestinationId) && (PersonalLoanCategoryEnum)initialDestinationId != PersonalLoanCategoryEnum.NONE)
		{
			selectedCategory = (PersonalLoanCategoryEnum)initialDestinationId;
		}
		currentSimulation = GetCurrentSimulationData();
		bool linkFits = initialAmount > 0 && initialDuration > 0 && ValidateEffortSituationTestedAndEffortDuration(initialAmount, initialDuration);
		selectedAmount = linkFits ? initialAmount : currentSimulation.defaultAmount;
		loanYears = linkFits ? initialDuration : currentSimulation.defaultDuration;
		currentSimulation.CalculateForAmount(selectedAmount);
		View.UpdatePickers();
		TypeValidEffortDuration();
		SetDataLoaded();
	}

	/// <summary>
	/// Reloads the simulation tables, e.g. when the loan step changes.
	/// </summary>
	private void GetMoreInfo()
	{
		CreateServiceCall<wsPLGetLoanSimulationDataIn, wsPLGetLoanSimulationDataOut>().SetStartAction(smobile.comcore.wsPLGetLoanSimulationData).SetSuccessHandler(OnSimulationDataLoaded).SetBusinessErrorsHandler(ShowFeedback).Start(2);
	}

	/// <summary>
	/// Amounts outside the limits of both tables show the table's amount error; otherwise the
	/// simulation is saved.
	/// </summary>
	private void OnContinue(int pAmount)
	{
		if (!ValidateEffortSituationTestedAndEffortDuration(pAmount, loanYears))
		{
			View.ShowFeedback(false, currentSimulation.GetAmountError());
			return;
		}
		EffortSimulation();
	}

	/// <summary>
	/// Saves the chosen destination, amount, duration and its monthly cost (action 1).
	/// </summary>
	private void EffortSimulation()
	{
		smobile.NavigationDispatcher.LogAction(ActionEventCategoryMap(selectedCategory), null);
		double monthlyCost = currentSimulation[loanYears - 1].MonthlyCost;
		CreateServiceCall<wsPLSaveLoanSimulationIn, wsPLSaveLoanSimulationOut>().SetStartAction((ServiceContext pContext, comcore.comcoreResultHandler<wsPLSaveLoanSimulationIn, wsPLSaveLoanSimulationOut> pHandler) => smobile.comcore.wsPLSaveLoanSimulation(pContext, selectedCategory, selectedAmount, loanYears, monthlyCost, pHandler)).SetSuccessHandler(SaveSimulationSuccess).SetBusinessErrorsHandler(ShowFeedback).Start(1);
	}

	/// <summary>
	/// Keeps the amount within the table's limits and recomputes the yearly simulations.
	/// </summary>
	public void SetAmount(int pAmount)
	{
		selectedAmount = Math.Max(currentSimulation.minAmount, Math.Min(currentSimulation.maxAmount, pAmount));
		currentSimulation.CalculateForAmount(selectedAmount);
		TypeValidEffortDuration();
	}

	/// <summary>
	/// Shows the rate and monthly cost of the selected duration.
	/// </summary>
	private void TypeValidEffortDuration()
	{
		PPAnnualSimulation simulation = currentSimulation[loanYears - 1];
		View.UpdateLoanInformation(simulation.Taeg.ToString("0.00"), simulation.MonthlyCost.ToString("0.00"));
		View.RefreshUI();
	}

	protected abstract void SaveSimulationSuccess (wsPLSaveLoanSimulationIn pRequest, wsPLSaveLoanSimulationOut pResponse);
}
