/*
 * Shows the document categories as a list under a tappable header. Tapping the header opens a
 * filter fragment over the page, bound to the mailbox page's shared account selection. When that
 * fragment calls back, UpdateActivity either asks the mailbox page to reload categories or closes
 * the panel. SetCategories may run before the views exist: it only stores the array, and
 * PrepareView replays it once the views are built. Choosing a category navigates to a document
 * list for the selected primary accounts and date range.
 */
using System;
using System.Linq;
using Android.Views;
using Android.Widget;
using Android.Support.V7.Widget;
using core2;
using Android.Runtime;

sealed partial class DocumentCategoryPage : TypedHostController<MailboxPage> {
	View _rootView;
	RelativeLayout _headerLayout;
	View _headerView;
	RelativeLayout _contentLayout;
	ImageView _iconView;
	TextView _titleText;
	RecyclerView _recyclerView;
	bool _isLoaded;
	readonly ID _noItemId;
	readonly int _layoutId = Resource.Layout.document_category_page;
	EDocumentsCategory[] _categories;

	public DocumentCategoryPage(string screenMessage) : base(screenMessage) {
		_noItemId = new ID(StringTable.GetString(119504), -1);
	}

	/// <summary>
	/// The header, whose tap opens the filter panel, over the list of categories; categories set
	/// before the views existed are shown now.
	/// </summary>
	protected override void PrepareView(LayoutInflater inflater, ViewGroup container) {
		// Inflating with attachToRoot false returns the layout itself, which becomes the screen
		// view; the container only supplies layout parameters.
		ScreenView = _rootView = inflater.Inflate(_layoutId, container, false);
		_headerView = _rootView.FindViewById(Resource.Id.document_category_header);
		_contentLayout = _rootView.FindViewById<RelativeLayout>(Resource.Id.document_category_content);
		_titleText = _rootView.FindViewById<TextView>(Resource.Id.document_category_page_title);
		_recyclerView = _rootView.FindViewById<RecyclerView>(Resource.Id.document_category_list);
		// A RecyclerView lays out no items until it has a layout manager, so this must come before
		// any adapter is set.
		_recyclerView.SetLayoutManager(new LinearLayoutManager(Activity));
		_headerView.Click += HandleMenuClicked;
		// Replays categories stored by an earlier SetCategories call; if none were set, the array
		// is null and a null list reaches the adapter.
		SetCategories(_categories);
	}

	/// <summary>
	/// The null checks on the views let this be called before PrepareView; in that case only the
	/// array is kept for the replay.
	/// </summary>
	internal void SetCategories(EDocumentsCategory[] categories) {
		_categories = categories;
		if (_headerView != null) {
			this.UpdateHeader();
		}
		if (_contentLayout != null) {
			this.UpdateContent();
		}
	}

	private void UpdateHeader() {
		_titleText.Text = Title;
	}

	/// <summary>
	/// Reuses an existing adapter so the list updates in place; only the first call creates one,
	/// wiring OpenCategory as the item callback.
	/// </summary>
	private void UpdateContent() {
		var categories = _categories?.ToList();
		if (_recyclerView.GetAdapter() is lu.telvevel.snetmobile.DocumentsCategoryAdapter adapter) {
			adapter.Update(categories);
		} else {
			_recyclerView.SetAdapter(new lu.telvevel.snetmobile.DocumentsCategoryAdapter(Activity, categories, OpenCategory));
		}
	}

	private void OpenCategory(EDocumentsCategory category) {
		var selection = Container.Page.AccountSelection;
		// Account ids are projected lazily from the primary accounts, and the category key and
		// label come from the tapped item.
		new DocumentsListModel(selection.PrimaryAccounts.Select(account => account.id), selection.FromDate.Value, selection.ToDate.Value, category.category, category.label, 1).InvokeNavigation(false);
	}

	internal override void NotifyDataSetChanged() {
	}

	private void HandleBackArrowClicked(object sender, EventArgs e) {
		core2.smobile.Navigator.Pop(false);
	}

	private void UpdateActivity() {
		// A changed account or date selection reloads the categories; otherwise the filter panel closes.
		var enabled = Container.Page.AccountSelection.refresh();
		if (enabled) {
			Container.Page.LoadDocumentCategories();
		}
		if (enabled == false) {
			this.CloseContextualView();
			this.UpdateHeader();
		}
	}

	internal override void OpenContextualView(ScreenFragment frag, bool keepOptionMenu = false) {
		// The header is tinted while a contextual view is open, and CloseContextualView resets it
		// to transparent, so these two overrides must stay paired.
		_headerView.SetBackgroundResource(Resource.Color.message_list_view_color);
		base.OpenContextualView(frag, keepOptionMenu);
	}

	internal override void CloseContextualView() {
		_headerView.SetBackgroundResource(Android.Resource.Color.Transparent);
		base.CloseContextualView();
	}

	private void HandleMenuClicked(object sender, EventArgs e) {
		// UpdateActivity is handed to the fragment as its callback, so the filter result goes
		// through refresh, which then reloads the categories or closes the panel.
		OpenContextualView(new DocumentsFilterFragment(Container.Page.AccountSelection, UpdateActivity));
	}

	private void HandleHandlerArrowClicked(object sender, EventArgs e) {
		// The handler arrow follows the same path as the filter callback.
		this.UpdateActivity();
	}
}
