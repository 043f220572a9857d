/*
 * Holds RecyclerView view holders that look up their child views once, in the constructor, from
 * the item view they are given, so binding code can set text and images without repeating
 * FindViewById. AvatarViewHolder and AccountViewHolder find views through generated Resource.Id
 * values, while IconLabelViewHolder passes numeric ids directly. The fields are public and are
 * filled only by the constructor, so each holder must wrap a view inflated from a layout that
 * contains those ids.
 */
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using lu.telvevel.snetmobile;


class AvatarViewHolder : RecyclerView.ViewHolder
{
    public ImageView ImageUser;
    public TextView TopText;

    public AvatarViewHolder(View pView) : base(pView)
    {
        ImageUser = pView.FindViewById<ImageView>(Resource.Id.uploadButton1);
        TopText = pView.FindViewById<TextView>(Resource.Id.billingTypespinner);
        
    }
}
class IconLabelViewHolder : RecyclerView.ViewHolder
{
    public TextView Label;
    public ImageView Icon;

    public IconLabelViewHolder(View pView) : base(pView)
    {
        Label = pView.FindViewById<TextView>(2131298591);
        Icon = pView.FindViewById<ImageView>(2131297230);
    }
}
class AccountViewHolder : RecyclerView.ViewHolder
{
    public ImageView Image;
    public TextView MainText;
    public TextView DateText;
    public TextView AmountText;
    public TextView Amount;

    public AccountViewHolder(View pView) : base(pView)
    {
        MainText = pView.FindViewById<TextView>(Resource.Id.account_title);
        Amount = pView.FindViewById<TextView>(Resource.Id.account_amount);
    }

    /// <summary>
    /// Does nothing unless configStore.IsDebugMode is true. Only then does it switch which of the
    /// two amount views is visible, and it uses Invisible rather than Gone so the row keeps its
    /// layout space.
    /// </summary>
    public virtual void ToggleAmountVisibility(bool visible)
    {
        if (false == core2.smobile.configStore.IsDebugMode)
        {
            return;
        }
        Amount.Visibility = (visible ? ViewStates.Invisible : ViewStates.Visible);
        AmountText.Visibility = (visible ? ViewStates.Visible : ViewStates.Invisible);
    }
}
