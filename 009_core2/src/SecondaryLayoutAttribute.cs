/// <summary>
/// Screen layout bounds that ScreenFragment.HasChanges reads when the setting it checks is on.
/// </summary>
[System.AttributeUsage(System.AttributeTargets.Class, AllowMultiple = false)]
sealed class SecondaryLayoutAttribute : ScreenLayoutAttribute
{
	public SecondaryLayoutAttribute(int portraitMin, int portraitMax, int landscapeMin, int landscapeMax) : base(portraitMin, portraitMax, landscapeMin, landscapeMax)
	{
	}
}
