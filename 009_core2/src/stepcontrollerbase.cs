using core2;

abstract class StepControllerBase<TView> : StepBase, IControllerHost<TView>, IScreen where TView : IVerifyExecuteView {
	public TView Controller {
		get {
			return (TView)ViewController;
		}
	}

	protected StepControllerBase(IViewPresenter view) : base(view) { }

	/// <summary>
	/// Shows the errors a save reported; returns true when there were any.
	/// </summary>
	protected bool a(string pErrors) {
		if (string.IsNullOrEmpty(pErrors)) return false;
		((IViewPresenter)Controller).ShowFeedback(false, pErrors, () => { }, true);
		return true;
	}

	/// <summary>
	/// Shows the first error's message.
	/// </summary>
	protected void HandleBusinessErrors(wsBusinessError[] pErrors) {
		a(pErrors != null && pErrors.Length != 0 ? pErrors[0]?.clientMsg : null);
	}

	/// <summary>
	/// The step is stored before HandleVerifyExecute runs, so the view reads the new step.
	/// </summary>
	public override void SetStep(CDUTypeOperationEnum step) {
		Step = step;
		Controller.HandleVerifyExecute();
	}
}
