/*
 * Screen hosting a RecyclerView of list items, with a vertical LinearLayoutManager set in
 * PrepareView. Items reach the screen through SetAccounts, which passes them to the adapter, and
 * NotifyDataSetChanged asks the adapter to redraw.
 */
using System.Collections.Generic;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;

internal class AccountRecyclerScreen : TypedHostController<ProductStorePage2>
{
    private RecyclerView mList;
    private CardListAdapter2 mAdapter;

    public AccountRecyclerScreen() : base(TranslationExtensions.Translate(StringTable.GetString(124288), core2.Dict.Main))
    {
    }

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = inflater.Inflate(Resource.Layout.account_recycler_screen, container, false);
        mList = ScreenView.FindViewById<RecyclerView>(Resource.Id.account_recycler);
        // A RecyclerView draws nothing without a layout manager.
        mList.SetLayoutManager(new LinearLayoutManager(Activity));
    }

    protected void BindAdapter()
    {
        // Binding waits for the view; before PrepareView, mList is null.
        if (this.mList != null)
        {
            mList.SetAdapter(mAdapter);
        }
    }

    internal override void NotifyDataSetChanged()
    {
        if (mAdapter == null)
        {
            // Without an adapter there is nothing to refresh.
            return;
        }
        mAdapter.NotifyDataSetChanged();
    }

    internal void SetAccounts(List<ListItem> itemList)
    {
        mAdapter.SetItems(itemList);
    }
}
