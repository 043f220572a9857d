using Android.Widget;

class ItemViewHolder2 : Java.Lang.Object
{
	public TextView titleView, subtitleView;

	/// <summary>
	/// Layout resource id inflated for this row; subclasses override it to use their own layout.
	/// </summary>
	public virtual int Layout => Resource.Layout.push_parameter_row;

	/// <summary>
	/// Inflates the row layout and finds its views.
	/// </summary>
	public virtual Android.Views.View GetView(Android.Views.LayoutInflater inflater)
	{
		Android.Views.View view = inflater.Inflate(Layout, null);
		titleView = view.FindViewById<TextView>(Resource.Id.push_row_title);
		subtitleView = view.FindViewById<TextView>(Resource.Id.push_row_subtitle);
		return view;
	}

	/// <summary>
	/// Shows the parameter's title and description.
	/// </summary>
	public virtual void Bind(core2.PushParameter parameter)
	{
		titleView.Text = parameter.title;
		subtitleView.Text = parameter.description;
	}
}
