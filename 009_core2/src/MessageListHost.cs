/*
 * Runs an opt-in screen that shows a presenter's messages one at a time, and also holds several
 * PFM screens. AccountsPage hosts two child pages: MessageListHost, a list that scrolls to its end
 * after every change, and MessageActionHost, whose button shows a loader while action 1001 is
 * blocked. After its view is created, AccountsPage asks the presenter either to start the messages
 * or to show them all. The presenter then calls back ShowNextMessage, which adds the current item
 * and, after the last one, leads to ShowConditions and the done button that requests the opt-in.
 * PfmCategoriesScreen binds a category overview to a pager, PfmSettingsPage rebuilds an expandable
 * menu on every resume, and AccountManagementPage lists products and sends status updates from its
 * action button.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using Android.Widget;
using core2;
using Fragment = Android.Support.V4.App.Fragment;
using FragmentManager = Android.Support.V4.App.FragmentManager;

/// <summary>
/// Message list page whose adapter only grows or is reset through the methods below; each change is
/// followed by a deferred scroll to the last row.
/// </summary>
internal sealed class MessageListHost : TypedFragmentHost<AccountsPage>
{
	private ListView messageList;
	private List<RotatorItem> messages = new List<RotatorItem>();

	public MessageListHost() : base(String.Empty)
	{
	}

	/// <summary>
	/// The messages shown so far, one row each.
	/// </summary>
	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		// The ListView is the whole screen and owns its ViewListAdapter; the message methods reach
		// it by casting the adapter back, so messageList is null and they fail until this has run.
		ScreenView = messageList = new ListView(inflater.Context) { Adapter = new ViewListAdapter(Activity) };
	}

	internal void ClearMessages()
	{
		(messageList.Adapter as ViewListAdapter).Reset();
		ScrollToEndLater();
	}

	public void AddMessage(RotatorItem item)
	{
		(messageList.Adapter as ViewListAdapter).AddItem(item);
		ScrollToEndLater();
	}

	/// <summary>
	/// Post queues the scroll on the list's message loop, so Adapter.Count is read only after the
	/// items just added or removed are in place.
	/// </summary>
	private void ScrollToEndLater()
	{
		messageList.Post(delegate
		{
			ScrollToEnd();
		});
	}

	public void AddMessages(RotatorItem[] items)
	{
		(messageList.Adapter as ViewListAdapter).AddItems(items);
		ScrollToEndLater();
	}

	/// <summary>
	/// Left empty; data reaches the list only through ClearMessages, AddMessage and AddMessages.
	/// </summary>
	internal override void NotifyDataSetChanged()
	{
	}

	private void ScrollToEnd()
	{
		// With three messages the target is position 2, the last row.
		messageList.SmoothScrollToPosition(messageList.Adapter.Count - 1);
	}
}

/// <summary>
/// Second page: a single ActionButton whose tap calls RefreshPage, with a loading spinner tied to
/// action 1001.
/// </summary>
internal sealed class MessageActionHost : TypedFragmentHost<AccountsPage>
{
	private ActionButton actionButton;

	public MessageActionHost() : base("")
	{
	}

	/// <summary>
	/// The page's action button opens the conditions (RefreshPage).
	/// </summary>
	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		actionButton = new ActionButton(RefreshPage, string.Empty);
		ScreenView = actionButton.CreateView(inflater.Context);
	}

	public void RefreshPage()
	{
		base.Container.Page.ShouldShowIntro();
	}

	public override void BlockForAction(int pAction)
	{
		base.BlockForAction(pAction);
		// Only action 1001 starts the spinner; the base handles every action.
		if (pAction != 1001)
			return;
		actionButton.StartLoading();
	}

	public override void UnblockForAction(int pAction, bool pSuccess)
	{
		base.UnblockForAction(pAction, pSuccess);
		// Same filter as BlockForAction, so each started spinner is stopped by the matching
		// unblock.
		if (pAction != 1001)
			return;
		actionButton.StopLoading();
	}

	internal override void NotifyDataSetChanged()
	{
	}
}

/// <summary>
/// Tabbed container for the message list and action pages; the presenter drives the message
/// sequence through the view methods below.
/// </summary>
internal class AccountsPage : TypedTabbedPageContainer<OptInPresenter>, IMessageCarouselView, IViewPresenter, IFilePresenter
{
	private MessageListHost messageList;
	private MessageActionHost actionHost;
	private Button doneButton;

	internal override bool HasNavigationBar
	{
		get
		{
			return false;
		}
	}

	protected override void ManageData()
	{
	}

	protected override void ManageView()
	{
	}

	/// <summary>
	/// The button that accepts the conditions, hidden until they are shown; the pager comes under it.
	/// </summary>
	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		doneButton = new Button(inflater.Context) { Id = Resource.Id.opt_in_done, Visibility = ViewStates.Gone };
		doneButton.Click += DoneButton_Click;
		ScreenView = PlainColumn.Build(inflater.Context, doneButton);
	}

	/// <summary>
	/// The messages and the action on two pages.
	/// </summary>
	protected override void InitView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
	{
		// Both hosts are linked to this page and added, list first, before the base InitView call.
		messageList = new MessageListHost();
		actionHost = new MessageActionHost();
		messageList.ShowSearchResults(this);
		actionHost.ShowSearchResults(this);
		AddPage(messageList);
		AddPage(actionHost);
		base.InitView(inflater, container, savedInstanceState);
	}

	/// <summary>
	/// Once the pages' views are in, after this one's, the presenter's messages start with the
	/// first; a view built again after they have started shows them all.
	/// </summary>
	public override void OnViewCreated(View view, Bundle savedInstanceState)
	{
		base.OnViewCreated(view, savedInstanceState);
		view.Post(delegate
		{
			// A negative CurrentIndex means no message has started yet; any other value means the
			// sequence already ran, so the list is filled again in one step.
			if (base.Page.CurrentIndex < 0)
				base.Page.PFM_NextMessage();
			else
				base.Page.MarkAllShown();
		});
	}

	public override void OnStop()
	{
		base.OnStop();
		// Hides the soft keyboard when the page stops.
		HideKeyboard();
	}

	/// <summary>
	/// Once the messages have run, the button that accepts the conditions is shown.
	/// </summary>
	public void ShowConditions()
	{
		doneButton.Visibility = ViewStates.Visible;
	}

	public void ShowTransition()
	{
		// Empties the list; the host still posts its scroll to the end.
		messageList.ClearMessages();
	}

	public void ShowNextMessage()
	{
		// CurrentIndex must already point at a valid item (0 to Items.Length - 1), or this
		// indexing throws.
		RotatorItem item = base.Page.Items[base.Page.CurrentIndex];
		messageList.AddMessage(item);
		// Which of the two page calls follows depends on whether the last message has been reached
		// at the moment the message is added.
		if (base.Page.IsAtLastMessage())
			base.Page.ShowConditionsAfterDelay();
		else
			base.Page.ScheduleNextMessage();
	}

	public void ShowAllMessages()
	{
		// Items are appended to whatever the list already holds, all in one adapter call.
		messageList.AddMessages(base.Page.Items);
	}

	protected override NavigationEvent GetEvent(TabbedPage page)
	{
		// No navigation event is reported for any tab.
		return NavigationEvent.none;
	}

	internal override bool OnPageChanged(TabbedPage source, TabbedPage target)
	{
		// Returns true for every page pair, so any page switch is allowed.
		return true;
	}

	public AccountsPage()
	{
	}

	private void DoneButton_Click(object sender, EventArgs e)
	{
		// Tapping the done button hands the opt-in request to the presenter.
		base.Page.RequestOptIn();
	}
}

/// <summary>
/// Shows the dashboard's category overview in a pager with an indicator, and switches between
/// content and empty states.
/// </summary>
internal class PfmCategoriesScreen : PfmBaseScreen
{
	private CategoryPagerAdapter pagerAdapter;
	private ViewPager viewPager;
	private View contentView;
	private View goalsEmptyState;
	private ImageView pictoImage;
	private lu.telvevel.snetmobile.SPagerIndicator pagerIndicator;

	internal override bool HasNavigationBar
	{
		get
		{
			return true;
		}
	}

	protected override int Layout
	{
		get
		{
			return Resource.Layout.slayout_presentation_frame_pfm_categories;
		}
	}

	public override void ReloadData(AccountOrigin origin)
	{
		base.ReloadData(origin);
		// Each reload replaces the adapter with one built from the current overview; tapping a
		// category calls OpenCategory.
		viewPager.Adapter = pagerAdapter = new CategoryPagerAdapter(base.Page.Dashboard.categorisationOverview, delegate(PFMCategoryEnum pCat)
		{
			OpenCategory(pCat);
		});
	}

	protected override void ManageInOutSection()
	{
		PFMCategoryOverview categorisationOverview = base.Page.Dashboard.categorisationOverview;
		// A null overview, or one with zero expenses and zero incomes, shows the empty state and
		// leaves the pager unbound.
		if (categorisationOverview == null || ((base.Page.Dashboard.categorisationOverview.expenses.Length == 0) && (base.Page.Dashboard.categorisationOverview.incomes.Length == 0)))
		{
			ShowInOutEmptyState();
			return;
		}
		pagerIndicator.BindTo(viewPager);
		// The adapter is created here only if none exists yet, so one set by ReloadData is kept.
		if (viewPager.Adapter == null)
			viewPager.Adapter = pagerAdapter = new CategoryPagerAdapter(base.Page.Dashboard.categorisationOverview, delegate(PFMCategoryEnum pCat)
			{
				OpenCategory(pCat);
			});
	}

	protected override void PrepareGoalsSection()
	{
		base.PrepareGoalsSection();
		// These fields stay null until this lookup runs, and the toggle and section methods use
		// them.
		goalsEmptyState = ScreenView.FindViewById(Resource.Id.load_goals_empty_state);
		pictoImage = ScreenView.FindViewById<ImageView>(Resource.Id.pfm_categories_picto);
		viewPager = ScreenView.FindViewById<ViewPager>(Resource.Id.pfm_categories_pager);
		pagerIndicator = ScreenView.FindViewById<lu.telvevel.snetmobile.SPagerIndicator>(Resource.Id.pfm_categories_indicator);
	}

	/// <summary>
	/// The layout params are changed and then assigned back, which makes the view request a new
	/// layout with the new height.
	/// </summary>
	private void SetViewHeight(int pId, int pHeight)
	{
		View viewById = ScreenView.FindViewById<ViewGroup>(pId);
		ViewGroup.LayoutParams layoutParams = viewById.LayoutParameters;
		layoutParams.Height = pHeight;
		viewById.LayoutParameters = layoutParams;
	}

	protected override void ToggleCatDeactivateEmptyState(bool pEnable)
	{
		base.ToggleCatDeactivateEmptyState(pEnable);
		// true gives 250 dp, false gives 240 dp, each converted to pixels.
		if (pEnable)
			SetViewHeight(Resource.Id.pfm_categories_details, DimensionConverter.DpToPx(250));
		else
			SetViewHeight(Resource.Id.pfm_categories_details, DimensionConverter.DpToPx(240));
		// All three views follow the same rule: true hides them, false shows them.
		ScreenView.FindViewById(Resource.Id.picto_list_unactive_pfm_tab).Visibility = pEnable ? ViewStates.Gone : ViewStates.Visible;
		goalsEmptyState.Visibility = pEnable ? ViewStates.Gone : ViewStates.Visible;
		pictoImage.Visibility = pEnable ? ViewStates.Gone : ViewStates.Visible;
	}

	protected override void ToggleGoalsSectionEmptyState(bool pEnable)
	{
		base.ToggleGoalsSectionEmptyState(pEnable);
		goalsEmptyState.Visibility = pEnable ? ViewStates.Gone : ViewStates.Visible;
		pictoImage.Visibility = pEnable ? ViewStates.Gone : ViewStates.Visible;
	}

	public PfmCategoriesScreen()
	{
	}
}

/// <summary>
/// Settings menu in an ExpandableListView whose nodes are rebuilt from the presenter on every
/// resume.
/// </summary>
internal class PfmSettingsPage : SequentialPage<PfmSettingsPresenter>, IRefreshableView, IViewPresenter
{
	private ExpandableItemAdapter menuAdapter;
	private ExpandableListView menuList;
	private List<TreeNode> menuNodes;

	public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
	{
		// The view is built here directly and returned without calling the base OnCreateView.
		PrepareView(inflater, container);
		return ScreenView;
	}

	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		ScreenView = inflater.Inflate(Resource.Layout.expandable_menu_page, container, false);
		menuList = ScreenView.FindViewById<ExpandableListView>(Resource.Id.menu_list);
		menuList.ChildClick += OnChildClick;
		menuList.GroupClick += OnGroupClick;
	}

	public override void OnResume()
	{
		base.OnResume();
		Refresh();
	}

	protected override void ManageData()
	{
	}

	protected override void ManageView()
	{
	}

	private void OnChildClick(object sender, ExpandableListView.ChildClickEventArgs e)
	{
		// The positions map back through menuNodes, the same list Refresh gave the adapter, so
		// both must stay in step.
		base.Page.HandleMenuSelection(menuNodes[e.GroupPosition].Children[e.ChildPosition].Level);
		e.Handled = true;
	}

	private void OnGroupClick(object sender, ExpandableListView.GroupClickEventArgs e)
	{
		// Tapping an expanded group only collapses it and leaves Handled false. Otherwise the
		// selection is reported, and Handled true stops the list's own expand.
		if (menuList.IsGroupExpanded(e.GroupPosition))
		{
			menuList.CollapseGroup(e.GroupPosition);
			return;
		}
		base.Page.HandleMenuSelection(menuNodes[e.GroupPosition].Level);
		e.Handled = true;
	}

	public override void BlockForAction(int pAction)
	{
		base.BlockForAction(pAction);
		// Unlike the message action page, the loader is shown for every action.
		ToggleActionLoader(true, false, true);
	}

	public override void UnblockForAction(int pAction, bool pSuccess = true)
	{
		base.UnblockForAction(pAction, pSuccess);
		ToggleActionLoader(false, false, false);
	}

	public PfmSettingsPage()
	{
	}

	/// <summary>
	/// Rebuilds the menu from the presenter, so a change of the user's state shows at once.
	/// </summary>
	public void Refresh()
	{
		menuNodes = base.Page.BuildMenuNodes();
		menuList.SetAdapter(menuAdapter = new ExpandableItemAdapter(Activity, menuNodes));
	}
}

/// <summary>
/// Product list page whose action button asks the presenter to update account statuses.
/// </summary>
internal class AccountManagementPage : SequentialPage<AccountManagementPresenter>, IAccountManagementView, IViewPresenter
{
	private ExpandableListView productList;
	private ProductListAdapter productAdapter;

	private PFMProduct[] Products { get; set; }

	public string Title
	{
		get
		{
			// Looked up by numeric key and translated from Dict.Main each time it is read.
			return TranslationExtensions.Translate(StringTable.GetString(79010), Dict.Main);
		}
	}

	public AccountManagementPage() : base(false)
	{
	}

	protected override void ManageData()
	{
		// ManageView reads this copy rather than the presenter.
		this.Products = base.Page.Products;
	}

	/// <summary>
	/// The products under their header; the action saves once they are loaded.
	/// </summary>
	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		productList = new ExpandableListView(Context);
		ScreenView = PlainColumn.Build(Context, productList);
	}

	protected override void ManageView()
	{
		productList.SetAdapter(productAdapter = new ProductListAdapter(Activity, Products, null));
		// The action button gets the translated title, and its state comes from whether there are
		// products: null products give false.
		SetTitleEmptyState(Products != null);
	}

	public override void OnStop()
	{
		base.OnStop();
		HideKeyboard();
	}

	public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
	{
		// Takes the menu's first item before the base call, so the menu must already hold at least
		// one item.
		this.ActionMenuItem = menu.GetItem(0);
		base.OnCreateOptionsMenu(menu, inflater);
	}

	protected void SetTitleEmptyState(bool pOpenOrder)
	{
		SetActionButton(Title, pOpenOrder, true);
	}

	protected override void ActionButtonWasPressed()
	{
		base.Page.UpdateAccountStatuses();
	}

	public override void BlockForAction(int pAction)
	{
		base.BlockForAction(pAction);
		// Only action 1 sets IsLoading; other actions go only to the base.
		if (pAction != 1)
			return;
		IsLoading = true;
	}
}
