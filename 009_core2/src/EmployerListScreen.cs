/*
 * Provides the employer search screen over a ProfessionalListPage: a searchable grouped list with
 * an info area, a not-found layout and a new-message entry. The keyboard's search action sends the
 * typed text to the page, and PopulateFilteredResults redraws from the page's elements through
 * ManageView. Showing the list hides the info area, and hiding the list shows it again.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Java.Interop;

internal class EmployerListScreen : SearchableListFragment<ProfessionalListPage>, IFilteredResultsView, IViewPresenter, TextView.IOnEditorActionListener, IJavaObject, IDisposable, IJavaPeerable
{
	private TextView infoLabel;

	private TextView titleLabel;

	private TextView subtitleLabel;

	private LinearLayout infoLayout;

	private RelativeLayout notFoundLayout;

	private RelativeLayout addLayout;

	private ImageView notFoundImage;

	private RelativeLayout newMessageLayout;

	protected override int layout => Resource.Layout.employer_list_screen;

	protected override int listViewID => Resource.Id.searchable_list;

	protected override int searchViewID => Resource.Id.searchable_list_search;

	protected override string emptyStateLabelValue => TranslationExtensions.Translate(StringTable.GetString(115910), core2.Dict.Main);

	protected override int emptyStateID => Resource.Id.employer_empty_state;

	protected override int emptyStateImageViewID => Resource.Id.employer_empty_state_image;

	protected override int emptyStateLabelID => Resource.Id.employer_empty_state_label;

	private int HeaderLayoutId => Resource.Layout.employer_list_screen_2;

	public EmployerListScreen(bool isSequential)
		: base(isSequential)
	{
	}

	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		base.PrepareView(inflater, container);
		// These lookups follow base.PrepareView because they search its ScreenView.
		infoLabel = ScreenView.FindViewById<TextView>(Resource.Id.employer_info_label);
		infoLayout = ScreenView.FindViewById<LinearLayout>(Resource.Id.employer_info_layout);
		notFoundLayout = ScreenView.FindViewById<RelativeLayout>(Resource.Id.employer_not_found);
		(newMessageLayout = ScreenView.FindViewById<RelativeLayout>(Resource.Id.employer_new_message)).Click += OnNewMessageClicked;
	}

	/// <summary>
	/// The list shows the presenter's last search results; a tap picks one.
	/// </summary>
	protected override void ManageView()
	{
		if (ItemsPanel == null)
		{
			// The adapter and click handler are created once, on the first pass, so later passes
			// only reload data without stacking handlers.
			ItemsPanel = new GroupedElementAdapter(Activity, Page.IsSelectable, Page.PrimaryId);
			ListView.SetAdapter(ItemsPanel);
			ListView.ChildClick += (sender, e) => Page.IsElementPicked(((GroupedElementAdapter)ItemsPanel).GetChild(e.GroupPosition, e.ChildPosition));
		}
		((GroupedElementAdapter)ItemsPanel).SetData(Page.Elements);
		// Before the first search has answered, the not-found layout is shown and the list
		// visibility is left untouched.
		if (base.Page.IsBeforeFirstSearch)
		{
			ShowNotFound(true);
			return;
		}
		// After a search, the list is shown only when there is at least one result. Zero results
		// hide it.
		SetListVisible(base.Page.Elements.Count > 0);
	}

	public void PopulateFilteredResults()
	{
		ManageView();
	}

	private void ShowNotFound(bool visible)
	{
		notFoundLayout.Visibility = visible ? ViewStates.Visible : ViewStates.Gone;
	}

	protected override void ShowListView()
	{
		base.ShowListView();
		// The info label and its layout are toggled together, opposite to the list.
		infoLayout.Visibility = infoLabel.Visibility = ViewStates.Gone;
	}

	protected override void HideListView()
	{
		base.HideListView();
		infoLayout.Visibility = infoLabel.Visibility = ViewStates.Visible;
	}

	public bool OnEditorAction(TextView v, [GeneratedEnum] ImeAction actionId, KeyEvent e)
	{
		// Only the search action is consumed by returning true, and other editor actions are left
		// to default handling.
		if (actionId == ImeAction.Search)
		{
			base.Page.Search(v.Text);
			return true;
		}
		return false;
	}

	public override void UnblockForAction(int pAction, bool pSuccess = true)
	{
		base.UnblockForAction(pAction, pSuccess);
		// The screen is unblocked when the action is 1 or when any action failed. Other successful
		// actions leave IsBlocked as the base handling set it.
		if (pAction == 1 || !pSuccess)
		{
			IsBlocked = false;
		}
	}

	private void OnNewMessageClicked(object sender, EventArgs e)
	{
		base.Page.OpenNewMessage();
	}
}
