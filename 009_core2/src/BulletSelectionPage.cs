using System.Collections.Generic;
using core2;


internal sealed class BulletSelectionPage : SequentialPage<MenuOrderScreen>, IBulletPresenter, IViewPresenter
{
	List<string> selectedTags;

	internal override bool HasNavigationBar
	{
		get
		{
			return true;
		}
	}

	protected override void ManageView()
	{
	}

	protected override void ManageData()
	{
	}

	public BulletSelectionPage()
	{
	}

	void OnTabPushWasClicked(bulletConfiguration t_Tab)
	{
		// selectedTags is never assigned in this class, so this call depends on it being set
		// first.
		selectedTags.Add(t_Tab.tag);
	}
}
