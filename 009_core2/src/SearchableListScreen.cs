/*
 * Provides a searchable grouped list for an ElementListPicker, with a search field, a search
 * button and a translated empty-state label. ManageView sets up the list once through
 * GroupedElementAdapter.ShowPicker and prepares the search widget with its header hidden on every
 * pass. Both search triggers call the page's OpenTagMessage rather than filtering with the typed
 * text.
 */
using System;
using Android.Runtime;
using Android.Widget;
using Java.Interop;

internal partial class SearchableListScreen : SearchableListFragment<ElementListPicker>, IElementListView, IViewPresenter, TextView.IOnEditorActionListener, IJavaObject, IDisposable, IJavaPeerable
{
	private TextView infoLabel;

	private TextView titleLabel;

	private LinearLayout infoLayout;

	protected override int layout => Resource.Layout.searchable_list_screen;

	protected override int listViewID => Resource.Id.searchable_list;

	protected override int searchViewID => Resource.Id.searchable_list_search;

	protected override string emptyStateLabelValue => TranslationExtensions.Translate(StringTable.GetString(116164), core2.Dict.Main);

	public SearchableListScreen(bool hasNavigationBar)
		: base(hasNavigationBar)
	{
	}

	protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
	{
		base.PrepareView(inflater, container);
		// The button is found in ScreenView, which exists only after base.PrepareView.
		ScreenView.FindViewById(Resource.Id.searchable_list_search_button).Click += OnButtonSearchClicked;
	}

	protected override void PrepareSearchWidget(bool pHideHeader)
	{
		base.PrepareSearchWidget(pHideHeader);
		// The hint is a translated string-table entry applied after base preparation.
		SearchWidget.SetHint(TranslationExtensions.Translate(StringTable.GetString(115225), core2.Dict.Main));
	}

	/// <summary>
	/// The picker's elements by group, its current one marked; a tap picks one, and a search with no
	/// match offers the picker's element.
	/// </summary>
	protected override void ManageView()
	{
		if (ItemsPanel == null)
			ItemsPanel = GroupedElementAdapter.ShowPicker(Activity, ListView, Page);
		// This runs on every pass, reapplying the hidden header and the hint each time.
		PrepareSearchWidget(pHideHeader: true);
	}

	/// <summary>
	/// The keyboard's search key does what the search button does.
	/// </summary>
	public bool OnEditorAction(TextView v, Android.Views.InputMethods.ImeAction actionId, Android.Views.KeyEvent e)
	{
		if (actionId != Android.Views.InputMethods.ImeAction.Search)
			return false;
		base.Page.OpenTagMessage();
		return true;
	}
	private void OnButtonSearchClicked(object sender, EventArgs e)
	{
		base.Page.OpenTagMessage();
	}
}
