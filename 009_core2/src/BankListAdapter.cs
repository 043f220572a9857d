/*
 * Turns an array of BankInfo into grouped list rows through BankGroupMap and lets a search narrow
 * them by bank name. Two fields hold the data: banks is the set currently shown and allBanks is
 * the unfiltered set. The constructor and ReplaceBanks set both to the same new map.
 * ApplyFilterHook rebuilds banks from the name matches, and CancelFilterHook puts allBanks back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using core2;

internal sealed class BankListAdapter : FilterableAdapter
{
    /// <summary>
    /// The groups shown now, either the same map as allBanks or a map rebuilt from filter matches.
    /// </summary>
    private BankGroupMap<BankInfo> banks;
    private BankGroupMap<BankInfo> allBanks;

    public override int GroupCount => banks.Count;

    public BankListAdapter(Activity activity, BankInfo[] bankInfos) : base(activity)
    {
        banks = allBanks = new BankGroupMap<BankInfo>(bankInfos);
    }

    public void ReplaceBanks(BankInfo[] bankInfos)
    {
        banks = allBanks = new BankGroupMap<BankInfo>(bankInfos);
        NotifyDataSetChanged();
    }

    public override string GetGroupHeader(int groupPosition)
    {
        return banks.GetGroupAt(groupPosition).Title;
    }

    public override bool AreAllItemsEnabled()
    {
        return false;
    }

    public override bool IsChildSelectable(int groupPosition, int childPosition)
    {
        // A bank row is selectable only when its flgAct is true; AreAllItemsEnabled returning
        // false makes the list ask this for each row.
        return banks.GetElementAt(groupPosition, childPosition).flgAct;
    }

    public override int GetChildrenCount(int groupPosition)
    {
        return banks.GetGroupSize(groupPosition);
    }

    /// <summary>
    /// A bank row shows the bank's name, greyed out when the bank cannot be picked.
    /// </summary>
    public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
    {
        // Reuses the recycled row only when it is a TextView; otherwise a new one is created.
        TextView row = convertView as TextView ?? new TextView(HostActivity);
        row.Text = GetBank(groupPosition, childPosition).name;
        row.Enabled = IsChildSelectable(groupPosition, childPosition);
        return row;
    }

    public BankInfo GetBank(int groupPosition, int childPosition)
    {
        return banks.GetElementAt(groupPosition, childPosition);
    }

    public override void CancelFilterHook()
    {
        banks = allBanks;
    }

    public override int GetCount()
    {
        return banks.Count;
    }

    public override void ApplyFilterHook(string pQuery)
    {
        // Flattens the shown groups, not allBanks, so a second query narrows the previous result;
        // the match is a case-insensitive substring test, e.g. query "ban" keeps a name containing
        // "BAN".
        List<BankInfo> matches = banks
            .SelectMany(group => group.Value)
            .ToList()
            .FindAll(bank => bank.name.Contains(pQuery, StringComparison.InvariantCultureIgnoreCase));

        banks = new BankGroupMap<BankInfo>(matches);
    }
}
