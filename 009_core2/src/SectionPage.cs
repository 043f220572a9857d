/*
 * Holds a section name and supplies a rotator section string. It logs nothing on navigation.
 */
using core2;

class SectionPage : ScreenBase3<ICreditCardView>, ISectionPresenter, IScreen, IRotatorSectionProvider, IWeakAuthentificationC
{
	public string SectionName;

	public SectionPage(IViewPresenter pIFragmentBase)
		: base(pIFragmentBase)
	{
		SectionName = StringTable.GetString(40540);
	}
	/// <summary>
	/// Left empty, so opening this screen records no navigation event.
	/// </summary>
	protected override void CreateNavigationEvent()
	{
	}

	public string GetRotatorSection()
	{
		return StringTable.GetString(40623);
	}
}
