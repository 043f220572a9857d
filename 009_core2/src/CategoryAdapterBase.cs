/// <summary>
/// Keeps a variant number and a selected index for subclasses; setting the index through
/// ResolveTextSize redraws the list.
/// </summary>
abstract class CategoryAdapterBase : ExpandableListAdapterBase
{
    public readonly int Variant;

    protected int SelectedIndex { get; private set; }

    protected CategoryAdapterBase(Android.App.Activity context, int variant)
        : base(context)
    {
        this.Variant = variant;
    }

    protected new void ResolveTextSize(int index)
    {
        SelectedIndex = index;
        NotifyDataSetChanged();
    }
}
