/*
 * Searchable fragment that lists the page's banks in groups, with a view under them for suggesting
 * an unlisted bank. PrepareView finds that view and hooks its click. ManageView creates the bank
 * adapter from Page.Banks on the first call, attaches it and the child-click handler, then sets up
 * the search widget. Tapping a bank opens consent creation for its ISO bank code and name. The
 * suggest view opens a new suggestion message.
 */
using System;
using Android.Views;
using Android.Widget;
using core2;

internal partial class BankListFragment : SearchableListFragment<BankInfoScreen>, IBankBetaView, IViewPresenter, TextView.IOnEditorActionListener
{
    private View suggestBankView;
    private TextView suggestBankLabel;
    private LinearLayout footerContainer;

    protected override int layout => Resource.Layout.bank_list_fragment;

    protected override int listViewID => Resource.Id.searchable_list;

    protected override int searchViewID => Resource.Id.searchable_list_search;

    /// <summary>
    /// Translated from a string-table entry on each read.
    /// </summary>
    protected override string emptyStateLabelValue => TranslationExtensions.Translate(StringTable.GetString(124484), Dict.Main);

    protected override int emptyStateID => Resource.Id.empty_state_layout;

    protected override int emptyStateImageViewID => Resource.Id.empty_state_image;

    protected override int emptyStateLabelID => Resource.Id.empty_state_label;

    public BankListFragment(bool isSearchable) : base(isSearchable)
    {
    }

    /// <summary>
    /// Under the banks, the user can suggest a bank that is not listed.
    /// </summary>
    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        base.PrepareView(inflater, container);
        // The view comes from ScreenView, so base.PrepareView must run first.
        suggestBankView = ScreenView.FindViewById(Resource.Id.bank_list_suggest);
        suggestBankView.Click += OnSuggestBankClicked;
    }

    /// <summary>
    /// The page's banks by group; a tap on one opens its consent.
    /// </summary>
    protected override void ManageView()
    {
        // Only the first call builds the adapter and subscribes ChildClick, so repeated calls keep
        // one adapter and one handler.
        if (ItemsPanel == null)
        {
            ItemsPanel = new BankListAdapter(Activity, Page.Banks);
            ListView.SetAdapter(ItemsPanel);
            ListView.ChildClick += OnBankClicked;
        }
        PrepareSearchWidget(false);
    }

    /// <summary>
    /// The suggestion message starts with an empty subject.
    /// </summary>
    private void OnSuggestBankClicked(object sender, EventArgs e)
    {
        smobile.Navigator.OpenNewMessageToSuggestBank(string.Empty, Page.CanReturn());
    }

    protected override void ManageData()
    {
    }

    private void OnBankClicked(object sender, ExpandableListView.ChildClickEventArgs e)
    {
        // Group and child positions from the click index into the adapter's current groups, which
        // may be filtered.
        BankInfo bank = (ItemsPanel as BankListAdapter).GetBank(e.GroupPosition, e.ChildPosition);
        smobile.Navigator.OpenConsentCreation(bank.bicCode.bankCodeIso, bank.name, PanelState.Closed);
    }

    public void DisplayBankBetaInformationModalView()
    {
        // Opens a CancelDialog built with null as the contextual view.
        OpenContextualView(new CancelDialog(null));
    }
}
