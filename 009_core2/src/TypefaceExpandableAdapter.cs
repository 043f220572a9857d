/*
 * Sets a TextView's typeface from a primary or a secondary pair, taking the pair's selected
 * typeface when the selected flag is true and its plain one otherwise.
 */
using Android.Graphics;
using Android.Widget;

abstract class TypefaceExpandableAdapter : ExpandableListAdapterBase
{
    private Typeface primarySelectedTypeface;
    private Typeface primaryTypeface;
    private Typeface secondarySelectedTypeface;
    private Typeface secondaryTypeface;

    protected TypefaceExpandableAdapter(Android.App.Activity context)
        : base(context)
    {
    }

    public void ApplyPrimaryTypeface(TextView view, bool selected)
    {
        view.Typeface = selected ? primarySelectedTypeface : primaryTypeface;
    }

    public void ApplySecondaryTypeface(TextView view, bool selected)
    {
        view.Typeface = selected ? secondarySelectedTypeface : secondaryTypeface;
    }
}
