/*
 * Shows a CategoryPicker as a dialog and resizes its panels after the base dialog is built. The
 * main panel gets margins of 90 dp at the top, 40 dp at the bottom and 20 dp on each side. The
 * content panel wraps its height. The actions and scroll containers get fresh wrap-content
 * RelativeLayout parameters.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

internal class CategoryPickerFragment : TypedDialogFragment<CategoryPicker>
{
    public CategoryPickerFragment(CategoryPicker picker) : base(picker)
    {
    }

    public override Dialog OnCreateDialog(Bundle savedInstanceState)
    {
        Dialog dialog = base.OnCreateDialog(savedInstanceState);

        ViewGroup.LayoutParams panelParams = QuickInvestPanel.LayoutParameters;
        // The panel's parameters must be FrameLayout ones; otherwise frameParams is null and
        // setting the margins throws.
        FrameLayout.LayoutParams frameParams = panelParams as FrameLayout.LayoutParams;
        frameParams.TopMargin = DimensionConverter.DpToPx(90);
        frameParams.BottomMargin = DimensionConverter.DpToPx(40);
        frameParams.LeftMargin = frameParams.RightMargin = DimensionConverter.DpToPx(20);
        // Assigning the parameters again makes the view apply the changed margins.
        QuickInvestPanel.LayoutParameters = panelParams;

        ViewGroup.LayoutParams contentParams = ContentPanel.LayoutParameters;
        contentParams.Height = ViewGroup.LayoutParams.WrapContent;
        ContentPanel.LayoutParameters = contentParams;

        // New parameter objects replace any rules or margins the previous ones held.
        ActionsPanel.LayoutParameters = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
        ScrollContainer.LayoutParameters = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

        return dialog;
    }
}
