/// <summary>
/// Shows a ScreenBase inside a feedback dialog. The constructor links the screen back to this
/// wrapper, the dialog's content comes from the screen's own view creation, and presenter calls
/// such as init, block, unblock, controller access and permission sheets are forwarded to the
/// screen unchanged.
/// </summary>
class ControllerWrapper : FeedbackDialogFragment, IViewPresenter
{
	protected ScreenBase wrappedController;
	public ControllerWrapper(ScreenBase controller, string title, bool isSticky = false) : base(title, isSticky)
	{
		this.wrappedController = controller;
		// The screen is told about its wrapper at construction, before any view exists.
		this.wrappedController.SetWrapper(this);
	}
	protected override Android.Views.View InitContentView(Android.Views.ViewGroup childRoot)
	{
		// The screen builds its view with the content dialog's inflater and a null saved-state
		// argument.
		return this.wrappedController.OnCreateView(ContentDialog.LayoutInflater, childRoot, null);
	}
	void IViewPresenter.Init()
	{
		this.wrappedController.Init();
	}
	void IViewPresenter.Block()
	{
		this.wrappedController.Block();
	}
	void IViewPresenter.Unblock()
	{
		this.wrappedController.Unblock();
	}
	public virtual void BlockForAction(int pAction)
	{
		this.wrappedController.BlockForAction(pAction);
	}
	public virtual void UnblockForAction(int pAction, bool pSuccess = true)
	{
		this.wrappedController.UnblockForAction(pAction, pSuccess);
	}
	void IViewPresenter.SetController(BasePresenter controller)
	{
		this.wrappedController.SetController(controller);
	}
	public BasePresenter GetController()
	{
		return this.wrappedController.GetController();
	}
	void IViewPresenter.SetDataLoaded()
	{
		this.wrappedController.SetDataLoaded();
	}
	/// <summary>
	/// The dialog's button presses the wrapped screen's main action; a wrapper that handles the
	/// button itself does not call this.
	/// </summary>
	public override void OnMenuSelected(object sender, System.EventArgs e)
	{
		// Base handling runs before the screen's action is pressed.
		base.OnMenuSelected(sender, e);
		this.wrappedController.PressAction();
	}
	public void ShowPermissionSheet(string pTitle, string pDescription, string pCancelText, string pActionText, System.Action pCallback)
	{
		this.wrappedController.ShowPermissionSheet(pTitle, pDescription, pCancelText, pActionText, pCallback);
	}
}
