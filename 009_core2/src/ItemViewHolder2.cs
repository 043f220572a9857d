using Android.Widget;

class ItemViewHolder2 : Java.Lang.Object
{
	public TextView titleView, subtitleView;

	/// <summary>
	/// Layout resource id inflated for this row; subclasses override it to use their own layout.
	/// </summary>
	public virtual int Layout => 2131493394;
}
