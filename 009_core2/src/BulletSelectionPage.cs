/*
 * Shows the menu's visible bullet configurations in a plain list and appends the tapped bullet's
 * tag to a selection list that only grows.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Widget;
using core2;


internal sealed class BulletSelectionPage : SequentialPage<MenuOrderScreen>, IBulletPresenter, IViewPresenter
{
	List<string> selectedTags = new List<string>();

	internal override bool HasNavigationBar
	{
		get
		{
			return true;
		}
	}

	/// <summary>
	/// The menu's bullets, as the rotator shows them; a tap selects the bullet's tag.
	/// </summary>
	protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
	{
		// Hidden configurations are filtered out. The callback is null, so swaps on this adapter
		// report nothing.
		var adapter = new BulletConfigAdapter(Activity, rotatorConfiguration.GetBulletConfigurations().Where(c => !c.invisible).ToList(), null);
		var list = new ListView(Context) { Adapter = adapter };
		list.ItemClick += (sender, e) => OnTabPushWasClicked(adapter.Items[e.Position]);
		ScreenView = PlainColumn.Build(Context, list);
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
		// Tags are appended without any check, so tapping the same bullet twice stores its tag
		// twice.
		selectedTags.Add(t_Tab.tag);
	}
}
