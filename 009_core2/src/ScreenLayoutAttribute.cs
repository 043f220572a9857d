[System.AttributeUsage(System.AttributeTargets.Class, AllowMultiple = false)]
abstract partial class ScreenLayoutAttribute : System.Attribute
{
	private int portraitMin;
	private int portraitMax;
	private int landscapeMin;
	private int landscapeMax;
	/// <summary>
	/// Holds a minimum and a maximum for portrait and for landscape, all set once here; the private
	/// setters keep them fixed afterwards. Nothing checks a minimum against its maximum, so the
	/// all-zero bounds on ScreenFragment are accepted.
	/// </summary>
	protected ScreenLayoutAttribute(int portraitMin, int portraitMax, int landscapeMin, int landscapeMax)
	{
		this.PortraitMin = portraitMin;
		this.PortraitMax = portraitMax;
		this.LandscapeMin = landscapeMin;
		this.LandscapeMax = landscapeMax;
	}
	public int PortraitMin
	{
		get
		{
			return this.portraitMin;
		}
		private set
		{
			this.portraitMin = value;
		}
	}
	public int PortraitMax
	{
		get
		{
			return this.portraitMax;
		}
		private set
		{
			this.portraitMax = value;
		}
	}
	public int LandscapeMin
	{
		get
		{
			return this.landscapeMin;
		}
		private set
		{
			this.landscapeMin = value;
		}
	}
	public int LandscapeMax
	{
		get
		{
			return this.landscapeMax;
		}
		private set
		{
			this.landscapeMax = value;
		}
	}
}
