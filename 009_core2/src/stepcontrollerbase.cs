using core2;

abstract class StepControllerBase<TView> : StepBase, IControllerHost<TView>, IScreen where TView : IVerifyExecuteView {
	public TView Controller {
		get {
			return (TView)ViewController;
		}
	}

	protected StepControllerBase(IViewPresenter view) : base(view) { }

	/// <summary>
	/// The step is stored before HandleVerifyExecute runs, so the view reads the new step.
	/// </summary>
	public override void SetStep(CDUTypeOperationEnum step) {
		Step = step;
		Controller.HandleVerifyExecute();
	}
}
