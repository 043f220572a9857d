/*
 * Step presenter tied to a typed view. Controller casts the view controller to TView, and SetStep
 * stores the step and then asks the view to verify and execute. Business errors are shown as
 * negative feedback with the first error's message.
 */
using core2;

abstract class StepControllerBase<TView> : StepBase, IControllerHost<TView>, IScreen where TView : IVerifyExecuteView {
	public TView Controller {
		get {
			return (TView)ViewController;
		}
	}

	protected StepControllerBase(IViewPresenter view) : base(view) { }

	/// <summary>
	/// Shows the first error's message; returns true when there were any.
	/// </summary>
	protected bool ShowFirstError(wsBusinessError[] pErrors) {
		if (pErrors == null || pErrors.Length == 0) return false;
		// A null first error gives a null message, and the empty callback means closing the
		// feedback does nothing.
		Controller.ShowFeedback(false, pErrors[0]?.clientMsg, () => { }, true);
		return true;
	}

	protected void HandleBusinessErrors(wsBusinessError[] pErrors) {
		// The true or false result is discarded.
		ShowFirstError(pErrors);
	}

	public override void SetStep(CDUTypeOperationEnum step) {
		Step = step;
		Controller.HandleVerifyExecute();
	}
}
