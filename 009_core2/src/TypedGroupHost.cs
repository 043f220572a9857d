/// <summary>
/// Alpha header page that exposes its host cast to the group host type.
/// </summary>
abstract class TypedGroupHost<TGroupHost> : AlphaHeaderPage where TGroupHost : IGroupHost
{
	public TGroupHost Container
	{
		get
		{
			return (TGroupHost)(object)this.Host;
		}
	}
	internal TypedGroupHost(string title) : base(title)
	{
	}
}
