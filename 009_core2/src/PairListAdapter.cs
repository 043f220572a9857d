using System;
using core2;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

/// <summary>
/// Adapter in charge of displaying a list of string pairs on pop-up cells.
/// The first item of each pair is the text displayed to the user, the second
/// one is the value attached to the cell.
/// </summary>
internal sealed partial class PairListAdapter : BaseAdapter
{
	/// <summary>
	/// The underlying collection of pairs to be displayed
	/// </summary>
	private StringPairList _Data;
	private Activity ACT;

	/// <summary>
	/// The pairs, with the one whose value is pSelected marked.
	/// </summary>
	public PairListAdapter(Activity pActivity, StringPairList pData, string pSelected)
	{
		ACT = pActivity;
		_Data = pData;
		SelectedStringItemName = pSelected;
	}
	public override Java.Lang.Object GetItem(int position)
	{
		// Returns the display text, not the attached value.
		return (Java.Lang.Object)_Data[position].Item1;
	}
	public override long GetItemId(int position)
	{
		// Every row reports id 0, so ids cannot tell rows apart.
		return 0;
	}
	public override int Count
	{
		get { return _Data.Count; }
	}
	private string SelectedStringItemName;
	private Android.Views.View lastView;
	/// <summary>
	/// The selected cell is shown activated.
	/// </summary>
	private static void MarkAsSelected(View cell)
	{
		cell.Activated = true;
	}

	public override View GetView(int position, View convertView, ViewGroup parent)
	{
		//1) INFLATE THE CELL
		//-------------------
		if (convertView == null)
		{
			convertView = ACT.LayoutInflater.Inflate(Resource.Layout.pair_list_adapter_item, null);
		}
		// A recycled cell drops the selected marking of the row it showed before.
		convertView.Activated = false;

		//2) PREPARE THE DATA (AND THE DEPENDING COMPONENTS!)
		//---------------------
		TextView cell_text = convertView.FindViewById<TextView>(Resource.Id.cell_text);
		cell_text.Text = _Data[position].Item1;
		Java.Lang.Object value = _Data[position].Item2;
		// The attached value rides on the text view's Tag, so click handlers can read it back.
		cell_text.Tag = value;
		if (!(SelectedStringItemName == null))
		{
			// Selection is matched on the attached value, not the displayed text.
			if (SelectedStringItemName.Equals(_Data[position].Item2))
			{
				MarkAsSelected(convertView);
			}
		}
		return convertView;
	}
}
