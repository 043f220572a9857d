/*
 * Screen that shows the page's product list in a ListView. PrepareView builds the adapter and
 * binds it. SetAccounts and NotifyDataSetChanged then work through that adapter, so they need
 * PrepareView to have run.
 */
using System.Collections.Generic;
using System.Text;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using core2;

internal class AccountListHostScreen : TypedHostController<ProductStorePage2>
{
    private ListView mList;
    private AccountListAdapter mAdapter;

    /// <summary>
    /// The screen title is a translated string from the string table.
    /// </summary>
    public AccountListHostScreen() : base(TranslationExtensions.Translate(StringTable.GetString(124337), Dict.Main))
    {

    }

    /// <summary>
    /// The list shows the store's products; a tapped row opens its product.
    /// </summary>
    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = inflater.Inflate(Resource.Layout.account_list_host_screen, container, false);
        mList = ScreenView.FindViewById<ListView>(Resource.Id.account_list);
        mList.ItemClick += OnRowClick;
        // Before the store's products are loaded the list is empty.
        mAdapter = new AccountListAdapter(Activity, Container.Page.productList ?? new List<RecordBase>());
        BindAdapter();
    }

    protected void BindAdapter()
    {
        if (mList != null)
        {
            mList.Adapter = mAdapter;
        }
    }


    private void OnRowClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
    {
        // The tapped position indexes the page's productList, not the adapter's list, so both must
        // keep the same order.
        Container.Page.OpenProduct(Container.Page.productList[e.Position]);
    }

    public void SetAccounts(List<RecordBase> pset)
    {
        mAdapter.SetAccounts(pset);
    }

    internal override void NotifyDataSetChanged()
    {
        // Before PrepareView the adapter does not exist yet, so a refresh is skipped.
        if (mAdapter == null)
        {
            return;
        }
        mAdapter.NotifyDataSetChanged();
    }

}
