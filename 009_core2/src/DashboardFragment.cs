using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;

using core2;
using extensions;
using smobile.data;

using static extensions.UILocalisation;
using static core2.smobile;
using Object = Java.Lang.Object;
using data;
using Activity = Android.App.Activity;
using View = Android.Views.View;
using core2.Entities;
using static extensions.XUtils;
using Java.Util;
using Android.Webkit;
using Android.Preferences;

using Console = System.Diagnostics.Debug;
using ui;

sealed partial class DashboardFragment : SequentialPage<LogoutEventController>, IDashboardView, IViewPresenter, View.IOnClickListener
{
	bool animFinished = false;

	Android.Support.V4.View.ViewPager viewPager;
	ItemPagerAdapter pagerAdapter;
	TextView tvUnread, tvPrompt, tvSwipeText;
	ImageView swipeImage;
	TextView tvWelcome, tvHeader;

	public DashboardFragment() { }

	/// <summary>
	/// Throws if the page has no shortcuts.
	/// </summary>
	void OpenFirstShortcut(object sender, EventArgs args) => Page.HandleShortcut(Page.Shortcuts[0].Id);

	protected override void ManageData()
	{

	}

	public override void OnPause()
	{
		base.OnPause();
		// Stops the automatic swiping so it does not run while the fragment is paused.
		Page.StopSwipe();
	}

	internal override bool BackButtonWasPressed() { return false; }

	public void SetOnboardingState(bool active)
	{
		ShowContent(true);
	}

	/// <summary>
	/// Moves to the next page and wraps to the first after the last; with 3 pages, 0→1→2→0.
	/// </summary>
	public void SwipeDashboard()
	{
		if (viewPager != null)
		{
			var cur = viewPager.CurrentItem;
			var count = viewPager.Adapter.Count;
			viewPager.SetCurrentItem(cur + 1 >= count ? 0 : cur + 1, true);
		}
	}

	/// <summary>
	/// A zero-length, zero-angle rotation replaces any fragment transition, so the page appears
	/// without animation.
	/// </summary>
	public override Animation OnCreateAnimation(int transit, bool enter, int nextAnim) { return new RotateAnimation(0, 0) { Duration = 0 }; }

	void RefreshWhenIdle()
	{
		// Refreshing only when navigation is idle avoids redrawing content in the middle of a page
		// transition.
		if (Page.IsNavigationIdle())
		{
			RefreshContent();
		}
	}
}
