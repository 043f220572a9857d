/*
 * Shows one domiciliation's status and, while it is pending or active, offers a single action to
 * block it. The dialog does not change the status itself: it reports the domiciliation and the
 * target status through the statusChanged callback. The close button runs the close callback given
 * to the base class. PrepareView must find the list before SetupActions runs, because ShowAction
 * writes the list's adapter.
 */
using System;
using Android.Widget;
using core2;

[PrimaryLayout(0, 7, 0, 0)]
[SecondaryLayout(0, 7, 0, 0)]
internal sealed class DomiciliationDialog : ScreenFragment
{
	private Domiciliation _domiciliation;
	private Action<Domiciliation, DomStatusTypeEnum> _statusChanged;
	private ListView _list;

	protected override int Layout
	{
		get { return Resource.Layout.domiciliation_dialog; }
	}

	public DomiciliationDialog(Action closeCallback, Domiciliation domiciliation, Action<Domiciliation, DomStatusTypeEnum> statusChanged) : base(closeCallback)
	{
		_domiciliation = domiciliation;
		_statusChanged = statusChanged;
	}

	protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.View v)
	{
		// The list is looked up first because SetupActions, called below, fills it.
		_list = v.FindViewById<ListView>(Resource.Id.list_view);
		v.FindViewById<TextView>(Resource.Id.status_label).Text = GetStatusText(_domiciliation.status);
		v.FindViewById(Resource.Id.close_button).Click += OnCloseClick;
		SetupActions();
	}

	protected override void CreateNavigationEvent()
	{
		core2.smobile.NavigationDispatcher.LogNavigationSimple(NavigationEvent.invokeDOMDetail, null);
	}

	private void SetupActions()
	{
		// Only pending and active domiciliations get the block action. For any other status the
		// list stays without an adapter and shows no rows.
		if(_domiciliation.status == DomStatusTypeEnum.TYPE_DOM_STATUS_PENDING || _domiciliation.status == DomStatusTypeEnum.TYPE_DOM_STATUS_ACTIVE)
		{
			// No completion action is given, so a tap only reports the blocked status.
			ShowAction(TranslationExtensions.Translate(StringTable.GetString(70667), Dict.Main), BlockDomiciliation, null);
		}
	}

	/// <summary>
	/// Lists the action in the dialog; tapping it runs pAction, then pDone when given.
	/// </summary>
	private void ShowAction(string pTitle, Action pAction, Action pDone)
	{
		// The adapter holds a one-element array, so the list shows exactly one row.
		_list.Adapter = new ArrayAdapter<string>(Activity, Resource.Layout.domiciliation_action_item, new[] { pTitle });
		// Tapping the row runs the action first and the optional completion second.
		_list.ItemClick += (sender, e) =>
		{
			pAction();
			pDone?.Invoke();
		};
	}

	private string GetStatusText(DomStatusTypeEnum status)
	{
		if(status == DomStatusTypeEnum.TYPE_DOM_STATUS_PENDING)
		{
			return TranslationExtensions.Translate(StringTable.GetString(70820), Dict.Main);
		}
		if(status == DomStatusTypeEnum.TYPE_DOM_STATUS_ACTIVE)
		{
			return TranslationExtensions.Translate(StringTable.GetString(70837), Dict.Main);
		}
		if(status == DomStatusTypeEnum.TYPE_DOM_STATUS_BLOCKED)
		{
			return TranslationExtensions.Translate(StringTable.GetString(70784), Dict.Main);
		}
		// For any other status the label is left empty.
		return string.Empty;
	}

	private void OnCloseClick(object sender, EventArgs e)
	{
		CloseCallback();
	}

	private void BlockDomiciliation()
	{
		// Asks the owner to move this domiciliation to blocked. The dialog's own status label is
		// not refreshed here.
		_statusChanged(_domiciliation, DomStatusTypeEnum.TYPE_DOM_STATUS_BLOCKED);
	}

	private void ActivateDomiciliation()
	{
		_statusChanged(_domiciliation, DomStatusTypeEnum.TYPE_DOM_STATUS_ACTIVE);
	}

	private void ReactivateDomiciliation()
	{
		_statusChanged(_domiciliation, DomStatusTypeEnum.TYPE_DOM_STATUS_ACTIVE);
	}
}
