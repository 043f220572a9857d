/// <summary>
/// Screen layout bounds that ScreenFragment.HasChanges reads when the setting it checks is off.
/// </summary>
[System.AttributeUsage(System.AttributeTargets.Class, AllowMultiple = false)]
sealed class PrimaryLayoutAttribute : ScreenLayoutAttribute
{
	public PrimaryLayoutAttribute(int portraitMin, int portraitMax, int landscapeMin, int landscapeMax) : base(portraitMin, portraitMax, landscapeMin, landscapeMax)
	{
	}
}
