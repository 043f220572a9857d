/// <summary>
/// Search page that exposes its host cast to the container type; a mismatch throws.
/// </summary>
abstract class TypedHostController<TContainer> : SearchPage where TContainer : SearchPageContainer
{
	public TContainer Container
	{
		get
		{
			return (TContainer)(object)this.Host;
		}
	}
	internal TypedHostController(string title) : base(title)
	{
	}
}
