using System;
using Android.App;
using Android.Widget;

internal partial class ListingAdapter : BaseAdapter
{
	private Activity activity;
	private readonly bool showIcons;
	private readonly int itemLayout;
	private Tuple<int, int, int, int> padding;

	public override int Count
	{
		get
		{
			// A null list counts as empty.
			if (wrz == null)
			{
				return 0;
			}
			return wrz.Count;
		}
	}

	/// <summary>
	/// Items are not exposed as Java objects. Callers use GetItemId instead.
	/// </summary>
	public override Java.Lang.Object GetItem(int position)
	{
		return null;
	}

	public override long GetItemId(int position)
	{
		return wrz[position].Id;
	}
}
