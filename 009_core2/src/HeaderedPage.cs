/*
 * Configures the goals overview screen to show a navigation bar, use the settings header layout
 * and pad that header 20 dp from the top.
 */
using lu.telvevel.snetmobile;

internal class HeaderedPage : GoalsOverviewScreen
{
	public HeaderedPage ()
	{
		
	}

	internal override bool HasNavigationBar {
		get {
			return true;
		}
	}

	protected override int HeaderRecyclerViewLayout{
		get{ 
			return Resource.Layout.SettingsHeader;
		}
	}

	protected override int HeaderTopPadding {
		get {
			return DimensionConverter.DpToPx(20);
		}
	}
}
