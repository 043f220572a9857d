using System;
using Android.OS;
using Android.Views;
using core2;

/// <summary>
/// The view side of a screen: a fragment that shows its presenter's data and its feedback.
/// </summary>
internal abstract partial class ScreenBase : Android.Support.V4.App.Fragment, IViewPresenter
{
	/// <summary>
	/// The presenter this view shows.
	/// </summary>
	protected BasePresenter presenter;

	/// <summary>
	/// True while a contextual view is open over this screen.
	/// </summary>
	internal bool IsContextualViewShown { get; private set; }

	protected View ScreenView { get; set; }

	/// <summary>
	/// The item of the options menu that carries the screen's main action, once the menu exists.
	/// </summary>
	protected IMenuItem ActionMenuItem;

	protected bool IsSequential { get; set; }

	public bool IsBlocked { get; protected set; }

	/// <summary>
	/// True while the screen shows that it is loading.
	/// </summary>
	public bool IsLoading { get; protected set; }

	/// <summary>
	/// The view the screen fragment is added to.
	/// </summary>
	internal virtual int AnchorId => Resource.Id.fragment_container;

	internal virtual bool HasNavigationBar => false;

	protected virtual ScreenBase ContextualHost => this;

	public BasePresenter GetController()
	{
		return presenter;
	}

	public void SetController(BasePresenter pController)
	{
		presenter = pController;
	}

	/// <summary>
	/// Set when the screen is shown inside a dialog wrapper.
	/// </summary>
	internal void SetWrapper(ControllerWrapper pWrapper)
	{
		Wrapper = pWrapper;
	}

	/// <summary>
	/// The dialog the screen is shown in, or null when it stands on its own.
	/// </summary>
	internal ControllerWrapper Wrapper { get; private set; }

	/// <summary>
	/// A screen offers the toolbar's action item unless it turns its options menu off.
	/// </summary>
	protected ScreenBase()
	{
		HasOptionsMenu = true;
	}

	public virtual void Init()
	{
	}

	public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
	{
		InitView(inflater, container, savedInstanceState);
		UpdateChrome();
		return ScreenView;
	}

	/// <summary>
	/// The title shown above the screen and its style.
	/// </summary>
	protected string HeaderTitle { get; private set; }

	protected DisplayMode HeaderMode { get; private set; }

	protected bool HeaderVisible { get; private set; }

	protected void SetHeader(DisplayMode pMode, string pTitle, bool pVisible)
	{
		HeaderMode = pMode;
		HeaderTitle = pTitle;
		HeaderVisible = pVisible;
		UpdateChrome();
	}

	/// <summary>
	/// The text of the screen's main action, shown on the toolbar's action item; pressing it calls
	/// ActionButtonWasPressed.
	/// </summary>
	protected string ActionText { get; private set; }

	public bool ActionEnabled { get; set; } = true;

	protected bool ActionVisible { get; private set; }

	private bool actionSet;

	protected void SetActionButton(string pText, bool pEnabled, bool pVisible)
	{
		ActionText = pText;
		ActionEnabled = pEnabled;
		ActionVisible = pVisible;
		UpdateActionItem();
	}

	/// <summary>
	/// True while a loader stands in the action's place.
	/// </summary>
	private bool actionHidden;

	/// <summary>
	/// Shows or hides the loader of the main button, together with the button's state; the action
	/// is hidden while pHidden is set, and shows again, as the screen set it, once it is not.
	/// </summary>
	protected void ToggleActionLoader(bool pLoading, bool pEnabled, bool pHidden)
	{
		IsLoading = pLoading;
		actionHidden = pHidden;
		SetActionEnabled(pEnabled);
	}

	/// <summary>
	/// Opens or closes the action item for a press; a menu built again keeps it so.
	/// </summary>
	protected void SetMenuEnabled(bool pEnabled)
	{
		ActionEnabled = pEnabled;
		ActionMenuItem?.SetEnabled(pEnabled);
		if (ActionMenuItem?.ActionView != null)
			ActionMenuItem.ActionView.Enabled = pEnabled;
	}

	protected void SetActionEnabled(bool pEnabled)
	{
		ActionEnabled = pEnabled;
		UpdateActionItem();
	}

	/// <summary>
	/// The toolbar's action item shows the main action: its text on the item's view.
	/// </summary>
	private void UpdateActionItem()
	{
		actionSet = true;
		if (ActionMenuItem == null)
			return;
		bool visible = ActionVisible && !actionHidden;
		ActionMenuItem.SetEnabled(ActionEnabled);
		ActionMenuItem.SetVisible(visible);
		if (ActionMenuItem.ActionView is Android.Widget.TextView action)
		{
			action.Text = ActionText;
			action.Enabled = ActionEnabled;
			action.Visibility = visible ? ViewStates.Visible : ViewStates.Gone;
		}
	}

	/// <summary>
	/// The menu's first item is the action item; it takes the action's current state once the
	/// screen has set it, so the pages a screen holds leave the screen's action as it is.
	/// </summary>
	public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
	{
		if (menu.Size() > 0)
			ActionMenuItem = menu.GetItem(0);
		if (actionSet)
			UpdateActionItem();
		UserAction[] actions = UserActions;
		for (int i = 0; i < Math.Min(actions?.Length ?? 0, UserActionIds.Length); i++)
			menu.Add(0, UserActionIds[i], i + 1, actions[i].Name);
		base.OnCreateOptionsMenu(menu, inflater);
	}

	/// <summary>
	/// The ids of the menu items that carry the presenter's user actions, in their order.
	/// </summary>
	private static readonly int[] UserActionIds = { Resource.Id.toolbar_user_action1, Resource.Id.toolbar_user_action2, Resource.Id.toolbar_user_action3, Resource.Id.toolbar_user_action4, Resource.Id.toolbar_user_action5, Resource.Id.toolbar_user_action6 };

	/// <summary>
	/// The presenter's user actions, shown beside the action item on the presenter's own screen
	/// (not on the pages it hosts, which share its presenter).
	/// </summary>
	private UserAction[] UserActions => presenter?.GetVC() == this ? presenter.UserActions : null;

	/// <summary>
	/// Selecting the action item presses the screen's main action; a user action's item runs it;
	/// the search item opens the screen's search.
	/// </summary>
	public override bool OnOptionsItemSelected(IMenuItem item)
	{
		if (item.ItemId == Resource.Id.toolbar_search_item)
		{
			SearchButtonWasPressed();
			return true;
		}
		int userAction = Array.IndexOf(UserActionIds, item.ItemId);
		if (userAction >= 0)
		{
			UserActions[userAction].RedirectAction();
			return true;
		}
		if (item != ActionMenuItem)
			return base.OnOptionsItemSelected(item);
		ActionButtonWasPressed();
		return true;
	}

	/// <summary>
	/// Presses the main action, as the dialog the screen is shown in does with its button.
	/// </summary>
	internal void PressAction()
	{
		ActionButtonWasPressed();
	}

	private void UpdateChrome()
	{
		if (ScreenView == null)
			return;
		if (ScreenView.FindViewById(Resource.Id.screen_title) is Android.Widget.TextView title)
		{
			title.Text = HeaderTitle;
			title.Visibility = HeaderVisible ? ViewStates.Visible : ViewStates.Gone;
		}
	}

	/// <summary>
	/// Builds the views, then fills them from the presenter's data; while a call the presenter
	/// started has not answered, SetDataLoaded fills them when its data comes.
	/// </summary>
	protected virtual void InitView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
	{
		PrepareView(inflater, container);
		if (presenter?.CallPending == true)
			return;
		ManageData();
		ManageView();
	}

	protected virtual void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
	}

	/// <summary>
	/// Reads what the screen shows from its presenter.
	/// </summary>
	protected abstract void ManageData();

	/// <summary>
	/// Draws the data read by ManageData.
	/// </summary>
	protected virtual void ManageView()
	{
	}

	/// <summary>
	/// Redraws the screen once the presenter has loaded its data.
	/// </summary>
	public virtual void SetDataLoaded()
	{
		if (ScreenView == null)
			return;
		ManageData();
		ManageView();
	}

	/// <summary>
	/// Returns whether the screen handled the back press itself.
	/// </summary>
	internal virtual bool BackButtonWasPressed()
	{
		if (IsContextualViewShown)
		{
			CloseContextualView();
			return true;
		}
		return false;
	}

	protected virtual void ActionButtonWasPressed()
	{
	}

	internal virtual void SearchButtonWasPressed()
	{
	}

	/// <summary>
	/// The panel open over this screen, if any.
	/// </summary>
	protected ScreenFragment ContextualView { get; private set; }

	/// <summary>
	/// Shows a panel over this screen; the option menu stays only when keepOptionMenu is set.
	/// </summary>
	internal virtual void OpenContextualView(ScreenFragment frag, bool keepOptionMenu = false)
	{
		ContextualView = frag;
		IsContextualViewShown = lu.telvevel.snetmobile.smobile.ActivityRouter.PushContextual(frag, ContextualHost);
		if (IsContextualViewShown && !keepOptionMenu)
			HasOptionsMenu = false;
	}

	internal virtual void CloseContextualView()
	{
		if (!IsContextualViewShown)
			return;
		lu.telvevel.snetmobile.smobile.ActivityRouter.PopContextual();
		ContextualView = null;
		IsContextualViewShown = false;
		HasOptionsMenu = true;
	}

	/// <summary>
	/// Closes the soft keyboard the screen may have opened.
	/// </summary>
	protected void HideKeyboard()
	{
		if (ScreenView == null)
			return;
		var keyboard = (Android.Views.InputMethods.InputMethodManager)ScreenView.Context.GetSystemService(Android.Content.Context.InputMethodService);
		keyboard?.HideSoftInputFromWindow(ScreenView.WindowToken, Android.Views.InputMethods.HideSoftInputFlags.None);
	}

	public virtual void ToggleLoader(bool enabled)
	{
		IsLoading = enabled;
	}

	public virtual void Block()
	{
		IsBlocked = true;
	}

	public virtual void Unblock()
	{
		IsBlocked = false;
	}

	public virtual void BlockForAction(int pAction)
	{
		Block();
	}

	public virtual void UnblockForAction(int pAction, bool pSuccess = true)
	{
		Unblock();
	}

	public void ShowFeedback(bool pSuccess, string pText, Action pCB = null, bool pSticky = false)
	{
		DialogFactory.CreateAlert(pSuccess, pText, pCB, pSticky, true).Show();
	}

	public void ShowFeedbackChain(bool pSuccess, IMessageIterator pHandler, Action pCB, bool pSticky)
	{
		DialogFactory.CreateCustom(pSuccess, pHandler, pCB, pSticky, true).Show();
	}

	public void ShowFeedbackImage(bool pSuccess, SImages pImg, string pText, Action pCB = null, bool pSticky = false)
	{
		DialogFactory.CreateWithImages(pSuccess, pText, pCB, pSticky, true, pImg).Show();
	}

	public void ShowPrompt(string pText, Action pOkCB, Action pKoCB)
	{
		DialogFactory.CreateConfirm(pText, pOkCB, pKoCB, true).Show();
	}

	public void ShowPrompt(string pText, string confirmNo, string confirmYes, Action pOkCB, Action pKoCB)
	{
		DialogFactory.CreateYesNo(pText, confirmNo, confirmYes, pOkCB, pKoCB, true).Show();
	}

	public void ShowFeedbackAction(bool pSuccess, string pText, string pBtnText, Action pCB, Action pButtonCB, bool pSticky = true)
	{
		DialogFactory.CreateOptions(pSuccess, pText, pBtnText, pCB, true).Show();
	}

	public void ShowPromptChain(IConfirmationDialog pHandler)
	{
		DialogFactory.CreateForDomiciliation(pHandler, true).Show();
	}

	public void ShowInformativePopup(IBannerContent pInfos)
	{
		DialogFactory.CreateOptions(true, pInfos.Title, pInfos.Description, pInfos.OkCallback, true).Show();
	}

	public void ShowInfoBox(IInfoDialog pInfos)
	{
		DialogFactory.CreateOptions(true, pInfos.Title, pInfos.Description, pInfos.OkCB, true).Show();
	}

	public void ShowPermissionSheet(string pTitle, string pDescription, string pCancelText, string pActionText, Action pCallback)
	{
		DialogFactory.CreateYesNo(pTitle, pDescription, pActionText, pCallback, null, true).Show();
	}

	/// <summary>
	/// Opens a file the presenter has stored in the app's private storage.
	/// </summary>
	public void PresentFile(string pFileName, string pFilePath)
	{
		lu.telvevel.snetmobile.smobile.ActivityRouter.OpenPrivateFile(pFilePath);
	}

	public void DismissInfoBox()
	{
		lu.telvevel.snetmobile.smobile.ActivityRouter.ClearFeedback();
	}
}
