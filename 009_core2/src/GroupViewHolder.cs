/*
 * Carries the views of one month group row; PfmExpandableAdapter.CreateGroupHolder fills it from
 * the row's layout.
 */
using System;
using Android.Views;
using Android.Widget;

//holder
internal class GroupViewHolder:Java.Lang.Object {
	public View itemView;
	public TextView titleText;
	public TextView amountText;
	public TextView subtitleText;
	public ProgressBar progressBar;
	public Android.Widget.ImageView iconView;
}
