namespace lu.telvevel.snetmobile
{
	/// <summary>
	/// Colours of the design shared by the screens, as colour strings.
	/// </summary>
	public static class SharedDesignData
	{
		public const string GREY_C6C9CC = "#C6C9CC";
	}
}
