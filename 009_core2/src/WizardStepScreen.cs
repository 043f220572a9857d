/// <summary>
/// Serves as the base screen for a wizard step. It gets its model by casting the controller to
/// TStep and lists rows in a recycler whose taps call NavigateToItem, which does nothing unless
/// overridden. The back button first moves a step in EDIT to CHECK and reports it handled, and only
/// otherwise runs base handling.
/// </summary>
abstract class WizardStepScreen<TStep> : ScreenBase where TStep: StepBase {
	protected Android.Support.V7.Widget.RecyclerView ItemRecycler;

	protected PreferenceListAdapter ItemAdapter;

	/// <summary>
	/// The cast throws if the controller is not a TStep.
	/// </summary>
	internal TStep Model => (TStep)(object)GetController();

	protected WizardStepScreen()
	{
	}

	protected WizardStepScreen(bool isSequential)
	{
		IsSequential = isSequential;
	}

	/// <summary>
	/// The step's rows; a tap on a row goes to NavigateToItem.
	/// </summary>
	protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
	{
		ScreenView = inflater.Inflate(Resource.Layout.wizard_step_screen, container, false);
		ItemRecycler = ScreenView.FindViewById<Android.Support.V7.Widget.RecyclerView>(Resource.Id.wizard_step_list);
		ItemRecycler.SetLayoutManager(new Android.Support.V7.Widget.LinearLayoutManager(Activity));
		// The adapter starts with null items, and subclasses fill it through ItemAdapter.
		ItemRecycler.SetAdapter(ItemAdapter = new PreferenceListAdapter(Activity, null, NavigateToItem));
	}

	protected virtual void NavigateToItem(int pItem)
	{
	}

	protected override void ManageData()
	{
	}

	/// <summary>
	/// Redraws the step once the model has moved to another step.
	/// </summary>
	public virtual void HandleVerifyExecute()
	{
		SetDataLoaded();
	}

	protected bool NavigateBack()
	{
		// Pops the navigator and always reports the action as handled.
		core2.smobile.Navigator.Pop();
		return true;
	}

	internal override bool BackButtonWasPressed()
	{
		if (Model.Step == core2.CDUTypeOperationEnum.EDIT)
		{
			Model.SetStep(core2.CDUTypeOperationEnum.CHECK);
			return true;
		}
		return base.BackButtonWasPressed();
	}
}
