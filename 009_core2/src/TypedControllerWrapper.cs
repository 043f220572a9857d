/// <summary>
/// Controller wrapper whose mPicker returns the wrapped screen as its concrete type, or null on a
/// mismatch.
/// </summary>
[GravityAttribute(Android.Views.GravityFlags.Center)]
class TypedControllerWrapper<TController> : ControllerWrapper where TController : ScreenBase
{
	protected TController mPicker
	{
		get
		{
			return this.wrappedController as TController;
		}
	}
	public TypedControllerWrapper(TController controller, string title, bool isSticky = false) : base(controller, title, isSticky)
	{
	}
}
