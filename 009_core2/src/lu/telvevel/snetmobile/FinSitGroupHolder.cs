/*
 * Holds the title, amount and show/hide views of a dashboard group row and swaps their visibility
 * on request.
 */
using Android.Views;
using Android.Widget;

namespace lu.telvevel.snetmobile
{
	public class FinSitGroupHolder : BaseRecyclerViewHolder
	{
		public TextView Title;
		public TextView Amount;
		public TextView ShowButton;

		public FinSitGroupHolder (View pView) : base (pView)
		{
			Title = pView.FindViewById<TextView> (Resource.Id.FinSitGroup_Title);
			Amount = pView.FindViewById<TextView> (Resource.Id.FinSitGroup_Amount);
			ShowButton = pView.FindViewById<TextView> (Resource.Id.FinSitGroup_ShowHide);
		}

		public void ToggleAmountVisibility (bool visible) {
			// Only when the config store's IsDebugMode is set; otherwise both views keep their
			// visibility. Invisible keeps the hidden view's space, so the row doesn't shift.
			if (core2.smobile.configStore.IsDebugMode) {
				ShowButton.Visibility = visible ? ViewStates.Invisible : ViewStates.Visible;
				Amount.Visibility = visible ? ViewStates.Visible : ViewStates.Invisible;
			}
		}
	}
}
