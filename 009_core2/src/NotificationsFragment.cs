/*
 * Page of push-notification settings. It shows one row with a switch per parameter, forwards each
 * toggle to Page.Toggle, and saves through Page.SavePushConfiguration when the action button is
 * pressed. The view interface methods swap visibility between the list and a button shown in its
 * place. ConfigurationChanged enables or disables the action button. Action code 1002 also drives
 * the action loader.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Support.V4.Content;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using core2;

internal class NotificationsFragment : SequentialPage<PushSettingsPage>, INotificationsView, IViewPresenter
{
	private PushParametersAdapter _tableAdapter;
	private ListView _table;
	private View _switchButton;

	internal override bool HasNavigationBar
	{
		get
		{
			return true;
		}
	}

	protected override void ManageData() { }

	/// <summary>
	/// The push parameters, each with its switch, and the button shown in their place.
	/// </summary>
	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		// The adapter is kept in a field so ManageView can refresh it, and ToggleSetting is its
		// change callback.
		_table = new ListView(Context) { Adapter = _tableAdapter = new PushParametersAdapter(Activity, Page.PushParameters, ToggleSetting) };
		// The button starts hidden, so the list is what shows first.
		_switchButton = new Button(Context) { Visibility = ViewStates.Gone };
		ScreenView = PlainColumn.Build(Context, _table, _switchButton);
	}

	protected override void ManageView()
	{
		// Refreshes the rows from the page's current parameters.
		_tableAdapter.SetItems(Page.PushParameters);
	}

	public void ShowSettingsList()
	{
		_table.Visibility = ViewStates.Visible;
		_switchButton.Visibility = ViewStates.Gone;
	}

	public void ShowEmptyState()
	{
		_table.Visibility = ViewStates.Gone;
		_switchButton.Visibility = ViewStates.Visible;
	}

	/// <summary>
	/// Saves the push settings; the result of starting the request is discarded.
	/// </summary>
	protected override void ActionButtonWasPressed()
	{
		Page.SavePushConfiguration();
	}

	public void ShowNotificationsSettingsTable()
	{
		ShowSettingsList();
	}

	public void HideNotificationsSettingsTable()
	{
		ShowEmptyState();
	}

	public void ToggleSetting(PushParameter pParam, bool pEnabled)
	{
		Page.Toggle(pParam, pEnabled);
	}

	public virtual void ConfigurationChanged(bool pEnableConfirm)
	{
		// The translated label stays the same, and pEnableConfirm decides whether the button can
		// be pressed.
		SetActionButton(TranslationExtensions.Translate(StringTable.GetString(71645), Dict.Main), pEnableConfirm, true);
	}

	public override void BlockForAction(int pAction)
	{
		base.BlockForAction(pAction);
		// Only action 1002 changes the loader; other codes only reach the base handling.
		switch(pAction)
		{
			case 1002:
				ToggleActionLoader(true, false, false);
				break;
		}
	}

	public override void UnblockForAction(int pAction, bool pSuccess)
	{
		base.UnblockForAction(pAction, pSuccess);
		switch(pAction)
		{
			case 1002:
				// The loader's first flag is false here, matching the true passed when the action
				// was blocked.
				ToggleActionLoader(false, true, false);
				break;
		}
	}
}
