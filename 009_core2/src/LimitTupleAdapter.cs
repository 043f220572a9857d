/*
 * Shows an array of limit tuples as rows, each with the tuple's id key and its unsigned formatted
 * amount.
 */
using Android.App;
using Android.Views;
using Android.Widget;

internal sealed class LimitTupleAdapter : BaseAdapter<View>
{
	Activity activity;
	core2.LimitTuple[] limits;

	public LimitTupleAdapter(Activity activity, core2.LimitTuple[] limitsIn)
	{
		this.activity = activity;
		limits = limitsIn;
	}

	public override long GetItemId(int position)
	{
		return position;
	}

	public override View this[int position] => null;

	/// <summary>
	/// A null array gives zero rows, so GetView is never asked for a position.
	/// </summary>
	public override int Count => limits == null ? 0 : limits.Length;

	public override View GetView(int position, View convertView, ViewGroup parent)
	{
		// A new row is inflated on every call, because convertView is not reused.
		View result = activity.LayoutInflater.Inflate(Resource.Layout.limit_tuple_adapter, null);

		TextView textView = result.FindViewById<TextView>(Resource.Id.text_view);
		TextView amount = result.FindViewById<TextView>(Resource.Id.amount);

		textView.Text = limits[position].id.key;
		amount.Text = limits[position].amount.GetPrettyUnsigned();

		return result;
	}
}
