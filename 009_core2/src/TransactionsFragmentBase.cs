using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

/// <summary>
/// cet écran affiche la liste des opérations concernant un fond de pension donné. chaque opération est expandable et l'utilisateur peut appuyer dessus pour en afficher le détail
/// </summary>
internal abstract partial class TransactionsFragmentBase : SequentialPage<SPensionDashboardPage>, ILazyLoadingView, IViewPresenter
{
    protected ExpandableListView transactionList;
    private TextView TotalBalanceText;
    private TextView AccountMetaInformationText;
    private TextView BalanceText;

    private PensionTransactionsAdapter mAdapter;
    private AccountInformationView m_AccountMetaInformationPage;
    private bool mContextualViewIsOpen => IsContextualViewShown;

    internal override bool HasNavigationBar { get { return true; } }

    protected override void ManageData()
    {
        
    }

    /// <summary>
    /// The balance's spot (the balance or the account information), the total, the movements by
    /// year and the two buttons; the main action is the toolbar's.
    /// </summary>
    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = inflater.Inflate(Resource.Layout.pension_transactions_page, container, false);
        BalanceText = ScreenView.FindViewById<TextView>(Resource.Id.pension_balance);
        AccountMetaInformationText = ScreenView.FindViewById<TextView>(Resource.Id.pension_account_meta);
        TotalBalanceText = ScreenView.FindViewById<TextView>(Resource.Id.pension_total_balance);
        ScreenView.FindViewById(Resource.Id.pension_balance_spot).Click += AccountMetaInformationWasToggled;
        transactionList = ScreenView.FindViewById<ExpandableListView>(Resource.Id.pension_transactions);
        transactionList.SetAdapter(mAdapter = new PensionTransactionsAdapter(Activity, new List<core2.SPensionTransactionsByYear>(), null));
        transactionList.ChildClick += ExpList_ChildClick;
        ScreenView.FindViewById(Resource.Id.pension_primary_button).Click += PrimaryButton_Click;
        ScreenView.FindViewById(Resource.Id.pension_secondary_button).Click += SecondaryButton_Click;
        ShowBalance(true);
        SetActionButton(null, true, true);
    }

    /// <summary>
    /// The product's balance, then the movements of each year, read again from the details.
    /// </summary>
    protected override void ManageView()
    {
        BalanceText.Text = Page.FinSitProduct.currentAmount?.GetPretty();
        if (Page.PensionDetails != null)
            mAdapter.SetYears(new List<core2.SPensionTransactionsByYear>(Page.PensionDetails.TransactionsByYear));
    }

    protected override void ActionButtonWasPressed()
    {
        ActionButtonWasPressed(this, EventArgs.Empty);
    }

    /// <summary>
    /// The movements hidden by a transaction's detail come back once it closes.
    /// </summary>
    internal override void CloseContextualView()
    {
        base.CloseContextualView();
        transactionList.Visibility = ViewStates.Visible;
    }

    /// <summary>
    /// Si une vue contextuelle est ouverte, la fermer, sinon ouvrir la boutique de fonds
    /// </summary>
    private void ActionButtonWasPressed(object sender, EventArgs e)
    {
        // The same action button has two roles: while a detail view is open it only closes it, and
        // otherwise it opens the fund store listing.
        if (mContextualViewIsOpen)
            CloseContextualView();
        else
            core2.smobile.Navigator.OpenFundsDashboard(new RedirectionState(core2.InvokationSource.direct_access, core2.RedirectionTarget.instrument_store_listing, null), false);
    }

    private void ExpList_ChildClick(object sender, ExpandableListView.ChildClickEventArgs e)
    {
        // The group position picks the year and the child position picks the transaction inside
        // that year, so the adapter groups must follow the order of TransactionsByYear.
        core2.SPensionTransactionsByYear tby = Page.PensionDetails.TransactionsByYear[e.GroupPosition];
        var trans = tby.Transactions[e.ChildPosition];
        // The view is hidden while the transaction detail is open as a contextual view; closing
        // that view goes through CloseContextualView.
        transactionList.Visibility = Android.Views.ViewStates.Invisible;
        OpenContextualView(new PensionTransactionView(trans, CloseContextualView), false);
    }

    /// <summary>
    /// Cette méthode est appelée quand l'utilisateur clique sur les métadonnées de compte
    /// </summary>
    private void AccountMetaInformationWasToggled(object sender, EventArgs e)
    {
        // The metadata replaces the balance for 2000 ms, then HideAccountMetaInformation brings
        // the balance back.
        ShowBalance(false);
        core2.smobile.ApiUrls.DelayedExecution(2000d, HideAccountMetaInformation);
    }

    /// <summary>
    /// The balance and the account metadata share one spot, so exactly one of them is visible at
    /// any time.
    /// </summary>
    private void ShowBalance(bool pShow)
    {
        BalanceText.Visibility = pShow ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Invisible;
        AccountMetaInformationText.Visibility = pShow ? Android.Views.ViewStates.Invisible : Android.Views.ViewStates.Visible;
    }

    /// <summary>
    /// Cette méthode est appelée lorsque le backend envoi les métadonnées de comptes
    /// </summary>
    public void PopulateAccountMetaInformation(bool pSuccess, core2.DataSection[] pData)
    {
        // Data that arrives after the metadata page is closed or hidden is dropped rather than
        // pushed into a view nobody sees.
        if (m_AccountMetaInformationPage != null && m_AccountMetaInformationPage.IsVisible)
            m_AccountMetaInformationPage.ShowSections(pData);
    }

    private void PrimaryButton_Click(object sender, EventArgs e)
    {
        OpenInformationModal();
    }

    private void SecondaryButton_Click(object sender, EventArgs e)
    {
        CloseContextualView();
    }

    /// <summary>
    /// Opens the account's information over the movements and asks for its data.
    /// </summary>
    public void OpenInformationModal()
    {
        m_AccountMetaInformationPage = new AccountInformationView(CloseContextualView, null, Page.CurrentAccount);
        OpenContextualView(m_AccountMetaInformationPage, false);
        Page.LoadAccountInformation();
    }

    public void PopulateLazyLoading(int year)
    {
        SetDataLoaded();
        transactionList.ExpandGroup(mAdapter.FindYearIndex(year));
    }

    public void PopulateFilteredData()
    {
        SetDataLoaded();
    }

    private void HideAccountMetaInformation()
    {
        ShowBalance(true);
    }
}
