namespace lu.telvevel.snetmobile
{
	/// <summary>
	/// Kind of a scroll State; State only stores it.
	/// </summary>
	public enum StateType
	{
	}

	/// <summary>
	/// What a State belongs to.
	/// </summary>
	public interface IStateUser
	{
	}
}
