/*
 * Shows one ConsentState's groups as an expandable list, or an empty-state layout when there are
 * none. The groups come from the state when the view is built, and later SetGroups calls replace
 * them. Before the view exists, SetGroups only stores the list, and PrepareView then overwrites it
 * with Presenter.Groups. A tapped child passes its authorisation and its group's consent type to
 * the containing page.
 */
using System.Collections.Generic;
using Android.Views;
using Android.Widget;

partial class ConsentListPresenter : TypedHostController<ConsentAuthorizationPage>
{
	List<core2.ConsentAutGroup> _groups;
	ExpandableListView _listView;
	RelativeLayout _emptyLayout;
	lu.telvevel.snetmobile.OBConsentAuthListAdapter _adapter;

	public ConsentState Presenter { get; private set; }

	public ConsentListPresenter(ConsentState pState) : base(pState.Title)
	{
		Presenter = pState;
	}

	/// <summary>
	/// The list shows the state's groups; a tap on an authorisation opens its form.
	/// </summary>
	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		ScreenView = inflater.Inflate(Resource.Layout.consent_list_page, container, false);
		_listView = ScreenView.FindViewById<ExpandableListView>(Resource.Id.consent_list);
		_emptyLayout = ScreenView.FindViewById<RelativeLayout>(Resource.Id.consent_list_empty);
		_listView.ChildClick += OnChildClick;
		_groups = Presenter.Groups;
		_adapter = new lu.telvevel.snetmobile.OBConsentAuthListAdapter(Activity, _groups);
		BindAdapter();
	}

	void OnChildClick(object sender, ExpandableListView.ChildClickEventArgs e)
	{
		Container.OpenConsentForm(_groups[e.GroupPosition].AuthorizationList[e.ChildPosition], _groups[e.GroupPosition].ConsentType);
	}

	public void SetGroups(List<core2.ConsentAutGroup> pGroups)
	{
		_groups = pGroups;
		// Before its view is built the page has nothing to update: it reads its state's groups then.
		if (_adapter == null)
		{
			return;
		}
		_adapter.UpdateData(pGroups);
		UpdateVisibility();
	}

	internal override void NotifyDataSetChanged()
	{
		// Unlike SetGroups, this assumes the view exists, because _adapter is set only in
		// PrepareView.
		_adapter.NotifyDataSetChanged();
		UpdateVisibility();
	}

	void BindAdapter()
	{
		_listView.SetAdapter(_adapter);
		UpdateVisibility();
	}

	void UpdateVisibility()
	{
		// A null or empty group list shows the empty layout and hides the list; one or more groups
		// do the reverse.
		bool hasGroups = _groups != null && _groups.Count > 0;
		_listView.Visibility = hasGroups ? ViewStates.Visible : ViewStates.Gone;
		_emptyLayout.Visibility = hasGroups ? ViewStates.Gone : ViewStates.Visible;
	}
}
