/*
 * Abstract presenter that records the current operation step, which anyone can read and only
 * subclasses can set, and that requires SetStep and VerifyExecute.
 */
using core2;

abstract class StepBase : BasePresenter {
	CDUTypeOperationEnum step;
	public CDUTypeOperationEnum Step {
		get {
			return step;
		}
		protected set {
			step = value;
		}
	}

	protected StepBase(IViewPresenter view) : base(view) { }

	public abstract void SetStep(CDUTypeOperationEnum step);
	public abstract void VerifyExecute();
}
