/*
 * Feeds standing orders grouped by account to an expandable list. The group array can be replaced
 * through UpdateLists, and each child row shows the order's beneficiary name and pretty amount.
 */
using Android.App;

internal sealed class OrpeListAdapter : GroupedListAdapter<core2.OrpeListByAccount, core2.Orpe>
{
	core2.OrpeListByAccount[] orpes;

	core2.OrpeListByAccount[] Orpes
	{
		get { return orpes; }
		set { orpes = value; }
	}

	protected override core2.OrpeDomListByAccount[] GetData()
	{
		return this.Orpes;
	}

	public void UpdateLists(core2.OrpeListByAccount[] ndata)
	{
		this.Orpes = ndata;
		// Listeners are notified only after the array is swapped, so a redraw reads the new
		// groups.
		this.NotifyDataSetChanged();
	}

	/// <summary>
	/// A standing order shows its beneficiary and amount.
	/// </summary>
	public override Android.Views.View GetChildView(int groupPosition, int childPosition, bool isLastChild, Android.Views.View convertView, Android.Views.ViewGroup parent)
	{
		// A recycled row is reused and only its text is replaced.
		Android.Views.View row = convertView ?? HostActivity.LayoutInflater.Inflate(Resource.Layout.list_body_text_item, null);
		core2.Orpe orpe = GetChildAt(groupPosition, childPosition);
		// A missing beneficiary or amount contributes nothing, so an order with neither shows only
		// the separating space.
		row.FindViewById<Android.Widget.TextView>(Resource.Id.bodyText).Text = orpe.beneficiary?.name + " " + orpe.amount?.GetPretty();
		return row;
	}

	public OrpeListAdapter(Activity activity, core2.OrpeListByAccount[] listIn) : base(activity)
	{
		this.Orpes = listIn;
	}

	public override int GetChildrenCount(int groupPosition)
	{
		// A group whose order array is null has no children.
		return Orpes[groupPosition].orpeList == null ? 0 : Orpes[groupPosition].orpeList.Length;
	}

	public override core2.Orpe GetChildAt(int groupPosition, int childPosition)
	{
		// Positions are expected to stay within GetChildrenCount for that group.
		return Orpes[groupPosition].orpeList[childPosition];
	}
}
