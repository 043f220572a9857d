using Android.OS;
using Android.Views;
using Android.Widget;

internal partial class MessageDialogFragment
{
    /// <summary>
    /// Builds the dialog from its layout: the message goes into the top text, then the subclass
    /// prepares the rest.
    /// </summary>
    public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
    {
        View root = inflater.Inflate(Layout, container, false);
        txt_top = root.FindViewById<TextView>(Resource.Id.txt_top);
        SetMessage(Message);
        PrepareAlert(root);
        return root;
    }
}
