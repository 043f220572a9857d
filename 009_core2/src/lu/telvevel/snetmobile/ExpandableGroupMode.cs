namespace lu.telvevel.snetmobile
{
	public enum ExpandableGroupMode
	{
		LoadedExpanded,
		LoadedNotExpanded,
		NotLoaded,
		Stub
	}
}
