/*
 * Caches the view lookups for the card parameters list. The menu-row holder finds its title, type
 * text, subtitle, icon and two separators once, when the row is inflated, so binding does not
 * search the view tree again. The separator holder keeps no references.
 */
namespace lu.telvevel.snetmobile {

using Android.Widget;
using Android.Support.V7.Widget;
using Android.Runtime;

public class CreditCardMenuViewHolder : RecyclerView.ViewHolder {
	public TextView Title;
	public TextView Text;
	public TextView Subtitle;
	public ImageView Icon;
	public global::Android.Views.View TopSeparator;
	public global::Android.Views.View BottomSeparator;

	/// <summary>
	/// Each ID must exist in the inflated layout; a missing one leaves its field null.
	/// </summary>
	public CreditCardMenuViewHolder (global::Android.Views.View itemView) : base (itemView)    {
		Title = itemView.FindViewById<TextView> (Resource.Id.tv_creditCardMenu_title);
		Text = itemView.FindViewById<TextView> (Resource.Id.tv_creditCardMenu_type);
		Subtitle = itemView.FindViewById<TextView> (Resource.Id.tv_creditCardMenu_subtitle);
		Icon = itemView.FindViewById<ImageView> (Resource.Id.iv_creditCardMenu_icon);
		TopSeparator = itemView.FindViewById<global::Android.Views.View> (Resource.Id.creditCardMenu_topSeparator);
		BottomSeparator = itemView.FindViewById<global::Android.Views.View> (Resource.Id.creditCardMenu_bottomSeparator);
	}
}

public class CreditCardMenuSeparatorViewHolder : RecyclerView.ViewHolder {
	public CreditCardMenuSeparatorViewHolder (global::Android.Views.View itemView) : base (itemView)	{
	}
}
}
