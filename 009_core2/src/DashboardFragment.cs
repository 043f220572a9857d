/*
 * Home dashboard. PrepareView inflates the layout, puts a FixedPagesAdapter on the pager, and
 * wires taps: the prompt opens the first shortcut and the swipe image advances the pager.
 * ManageView fills the unread badge and the shortcut texts, then shows the pager and starts the
 * page's swipe timer. OnPause stops the swipe. The convention and anonymous switches update the
 * welcome header before refreshing. Toolbar calls go to the activity's toolbar only when it is an
 * SToolbarNormal.
 */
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

using static core2.smobile;
using Object = Java.Lang.Object;
using Activity = Android.App.Activity;
using View = Android.Views.View;
using Java.Util;
using Android.Webkit;

using Console = System.Diagnostics.Debug;

sealed partial class DashboardFragment : SequentialPage<LogoutEventController>, IDashboardView, IViewPresenter, View.IOnClickListener
{
	bool animFinished = false;

	Android.Support.V4.View.ViewPager viewPager;
	FixedPagesAdapter pagerAdapter;
	TextView tvUnread, tvPrompt, tvSwipeText;
	ImageView swipeImage;
	TextView tvWelcome, tvHeader;

	public DashboardFragment() { }

	/// <summary>
	/// The prompt is visible only when the shortcut list has at least one entry, so this reads the
	/// first shortcut's rank.
	/// </summary>
	void OpenFirstShortcut(object sender, EventArgs args) => Page.HandleShortcut(Page.Shortcuts[0].Rank);

	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		ScreenView = inflater.Inflate(Resource.Layout.dashboard, container, false);
		viewPager = ScreenView.FindViewById<Android.Support.V4.View.ViewPager>(Resource.Id.dashboard_pager);
		pagerAdapter = new FixedPagesAdapter();
		viewPager.Adapter = pagerAdapter;
		tvUnread = ScreenView.FindViewById<TextView>(Resource.Id.dashboard_unread);
		tvPrompt = ScreenView.FindViewById<TextView>(Resource.Id.dashboard_prompt);
		tvSwipeText = ScreenView.FindViewById<TextView>(Resource.Id.dashboard_swipe_text);
		swipeImage = ScreenView.FindViewById<ImageView>(Resource.Id.dashboard_swipe_image);
		tvWelcome = ScreenView.FindViewById<TextView>(Resource.Id.dashboard_welcome);
		tvHeader = ScreenView.FindViewById<TextView>(Resource.Id.dashboard_header);
		tvPrompt.Click += OpenFirstShortcut;
		// The fragment is its own click listener, and OnClick moves the pager one page forward.
		swipeImage.SetOnClickListener(this);
	}

	protected override void ManageData()
	{

	}

	protected override void ManageView()
	{
		RefreshContent();
		// The assignment sets animFinished to true and passes that same true on, so the pager is
		// shown and the swipe timer starts.
		ShowContent(animFinished = true);
	}

	public void OnClick(View v) => SwipeDashboard();

	void ShowContent(bool show)
	{
		// Invisible keeps the pager's layout space, unlike Gone.
		viewPager.Visibility = show ? ViewStates.Visible : ViewStates.Invisible;
		if (show)
			Page.StartSwipeTimer();
		else
			Page.StopSwipe();
	}

	/// <summary>
	/// Fills the counters and the first shortcut's prompt from the presenter.
	/// </summary>
	void RefreshContent()
	{
		// Without a session convention the count is 0, which hides the badge below.
		int unread = Page.HasSessionConvention() ? Page.GetUnreadNewsCount() : 0;
		tvUnread.Text = unread.ToString();
		tvUnread.Visibility = unread > 0 ? ViewStates.Visible : ViewStates.Gone;
		// A null or empty shortcut list hides the prompt. The swipe text is then left with
		// whatever it showed before.
		bool hasShortcut = Page.Shortcuts != null && Page.Shortcuts.Count > 0;
		tvPrompt.Visibility = hasShortcut ? ViewStates.Visible : ViewStates.Gone;
		if (hasShortcut)
		{
			tvPrompt.Text = Page.Shortcuts[0].Name;
			tvSwipeText.Text = Page.Shortcuts[0].Description;
		}
	}

	/// <summary>
	/// This is null when the activity is not a BaseActivity or its toolbar is not an
	/// SToolbarNormal, so the ?. callers below then do nothing.
	/// </summary>
	lu.telvevel.snetmobile.SToolbarNormal Toolbar => (Activity as lu.telvevel.snetmobile.BaseActivity)?.ToolBar as lu.telvevel.snetmobile.SToolbarNormal;

	public void SwitchToConvention(conventionInformation pCI)
	{
		tvWelcome.Text = pCI.name;
		tvHeader.Visibility = ViewStates.Visible;
		// The counters are refreshed only with a session convention, while the anonymous switch
		// always refreshes them.
		RefreshIfSessionConvention();
	}

	public void SwitchToAnonymous()
	{
		tvWelcome.Text = string.Empty;
		tvHeader.Visibility = ViewStates.Gone;
		RefreshContent();
	}

	public void EnableMySpace() => Toolbar?.EnableMySpace();

	/// <summary>
	/// Passes 0 pending kinds when there is no session convention.
	/// </summary>
	public void RefreshNotifCenterIndicator() => Toolbar?.EnableNotifCenterIndicator(Page.HasSessionConvention() ? Page.CountPendingItemKinds() : 0);

	public void RefreshProfilePhoto() => Toolbar?.TogglePhotoProfile(Page.HasSessionConvention());

	public override void OnPause()
	{
		base.OnPause();
		Page.StopSwipe();
	}

	internal override bool BackButtonWasPressed() { return false; }

	public void SetOnboardingState(bool active)
	{
		ShowContent(true);
	}

	public void SwipeDashboard()
	{
		if (viewPager != null)
		{
			var cur = viewPager.CurrentItem;
			var count = viewPager.Adapter.Count;
			// Wraps around to the first page. With 3 pages, page 2 goes to 0 because 3 >= 3, and
			// page 0 goes to 1.
			viewPager.SetCurrentItem(cur + 1 >= count ? 0 : cur + 1, true);
		}
	}

	/// <summary>
	/// A zero-degree rotation with zero duration, so entering and leaving this fragment shows no
	/// visible animation.
	/// </summary>
	public override Animation OnCreateAnimation(int transit, bool enter, int nextAnim) { return new RotateAnimation(0, 0) { Duration = 0 }; }

	void RefreshIfSessionConvention()
	{
		// The content is refreshed only while a session is active and its convention info is
		// cached.
		if (Page.HasSessionConvention())
		{
			RefreshContent();
		}
	}
}
