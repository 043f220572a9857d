/// <summary>
/// Tabbed page that exposes its host cast to the container type; a mismatch throws.
/// </summary>
abstract class TypedFragmentHost<TContainer> : TabbedPage where TContainer : TabbedPageContainer
{
	public TContainer Container
	{
		get
		{
			return (TContainer)(object)this.Host;
		}
	}
	internal TypedFragmentHost(string title) : base(title)
	{
	}
}
