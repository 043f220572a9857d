/*
 * Adapter for the account list rows. It holds a replaceable list whose size sets the row count.
 */
using System.Collections.Generic;
using Android.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

internal class AccountListAdapter : BaseAdapter
{
    private readonly Activity context;
    private List<RecordBase> items;

    private int rowId {
        get {
            return Resource.Layout.account_list_row;
        }
    }

    public AccountListAdapter(Activity act, List<RecordBase> p_items)
    {
        context = act;
        this.items = p_items;
    }

    public override int Count {
        get {
            // Reads items directly, so the list must not be null; the host screen passes an empty
            // list before data arrives.
            return this.items.Count;
        }
    }

    public override Java.Lang.Object GetItem(int position)
    {
        return null;
    }

    public override long GetItemId(int position)
    {
        return 0;
    }

    public override View GetView(int position, View convertView, ViewGroup parent)
    {
        // A recycled row is returned as is. Otherwise account_list_row is inflated without
        // attaching it to the parent, and the ListView adds it.
        return convertView ?? context.LayoutInflater.Inflate(rowId, parent, false);
    }

    public void SetAccounts(List<RecordBase> pItems)
    {
        this.items = pItems;
        NotifyDataSetChanged();
    }

} // End AccountListAdapter class
