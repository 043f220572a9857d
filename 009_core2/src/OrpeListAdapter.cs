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

	/// <summary>
	/// The array is replaced first and the list is notified afterwards, so the redraw sees the new
	/// data.
	/// </summary>
	public void UpdateLists(core2.OrpeListByAccount[] ndata)
	{
		this.Orpes = ndata;
		this.NotifyDataSetChanged();
	}

	public OrpeListAdapter(Activity activity, core2.OrpeListByAccount[] listIn) : base(activity)
	{
		this.Orpes = listIn;
	}

	public override int GetChildrenCount(int groupPosition)
	{
		// A group whose list is null counts as having no children.
		return Orpes[groupPosition].orpeList == null ? 0 : Orpes[groupPosition].orpeList.Length;
	}

	public override core2.Orpe GetChildAt(int groupPosition, int childPosition)
	{
		// The group index must lie within Orpes and the child index within that group's list.
		return Orpes[groupPosition].orpeList[childPosition];
	}
}
