using core2;

/// <summary>
/// Children dialog class. This one contains a screen fragment.
/// </summary>
internal class ContextDialogFragment : FeedbackDialogFragment
{
    protected ScreenFragment ContextFragment;

    public ContextDialogFragment(ScreenFragment fragment, string title, bool isSticky = false) : base(title, isSticky)
    {
        // The fragment is only stored here; showing it is left to the subclass.
        this.ContextFragment = fragment ;
    }

    protected override Android.Views.View InitContentView(Android.Views.ViewGroup childRoot)
    {
        return this.ContextFragment.CreateContentView(ContentDialog.LayoutInflater);
    }
}
