/*
 * Row holders for FinSit account cells. The base holder finds the amount label and a show button,
 * the speed-invest holder adds an on-going label and balance, and the project holder adds a nested
 * RecyclerView. ToggleAmountVisibility changes nothing unless configStore.IsDebugMode is set.
 */
using Android.Content;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Java.Util;

namespace lu.telvevel.snetmobile

{
    public class FinSitAccountHolder: AbstractFinSitAccountHolder
    {
        public TextView Amount;
        public TextView ShowButton;

        public FinSitAccountHolder(View pView) : base(pView)
        {
            Amount = pView.FindViewById<TextView>(Resource.Id.account_amount_label);
            ShowButton = pView.FindViewById<TextView>(Resource.Id.show_button);
        }

        public virtual void ToggleAmountVisibility(bool visible)
        {
            if (core2.smobile.configStore.IsDebugMode)
            {
                // The button and the amount swap places; Invisible rather than Gone keeps the
                // hidden view's space, so the row layout does not shift.
                ShowButton.Visibility = (visible) ? ViewStates.Invisible : ViewStates.Visible;
                Amount.Visibility = (visible) ? ViewStates.Visible : ViewStates.Invisible;
            }
        }
    }

    public class FinSitSpeedInvestHolder : FinSitAccountHolder
    {
        public TextView OnGoingLbl;
        public TextView OnGoingBalance;

        public FinSitSpeedInvestHolder(View pView) : base(pView)
        {
            OnGoingBalance = pView.FindViewById<TextView>(Resource.Id.spi_onGoingBalance);
            OnGoingLbl = pView.FindViewById<TextView>(Resource.Id.spi_onGoingLbl);
        }

        public override void ToggleAmountVisibility(bool visible)
        {
            // The base swap runs first; only the on-going balance follows it, while OnGoingLbl is
            // never touched.
            base.ToggleAmountVisibility(visible);
            if(core2.smobile.configStore.IsDebugMode)
                OnGoingBalance.Visibility = (visible) ? ViewStates.Visible : ViewStates.Invisible;
        }
    }

    public class FinSitProjectHolder: FinSitAccountHolder
    {
        public RecyclerView RecyclerView;

        public FinSitProjectHolder(View pView) : base(pView)
        {
            RecyclerView = pView.FindViewById<RecyclerView>(Resource.Id.project_recyclerView);
        }
    }
}
