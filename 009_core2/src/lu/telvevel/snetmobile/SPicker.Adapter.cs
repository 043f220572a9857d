using Android.App;
using Android.Graphics;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using lu.telvevel.snetmobile;

/// <summary>
/// The rows of an SPicker: one label per value, repeated endlessly, the selected row shown in the
/// picker's active style.
/// </summary>
internal partial class PickerAdapter
{
    private readonly SPicker mPicker;

    public PickerAdapter(Activity activity, SPicker picker)
    {
        hostActivity = activity;
        mPicker = picker;
        mActiveTextColor = new Color(ContextCompat.GetColor(activity, picker.ActiveTextColor));
        mInactiveTextColor = new Color(ContextCompat.GetColor(activity, picker.InactiveTextColor));
        SelectedIndex = -1;
    }

    /// <summary>
    /// The list starts near the middle of its endless range, on a row that shows value 0, so it
    /// can scroll both ways; the selected row is counted from there.
    /// </summary>
    public void UpdateSelection(int selectedPosition)
    {
        Anchor = int.MaxValue / 2 - (int.MaxValue / 2) % mPicker.ValuesCount;
        SelectedIndex = Anchor + selectedPosition;
    }

    public override View GetView(int position, View convertView, ViewGroup parent)
    {
        View view = convertView;
        if (view == null)
        {
            view = hostActivity.LayoutInflater.Inflate(Resource.Layout.spicker_item, parent, false);
            view.Tag = new LabelHolder { Label = view.FindViewById<TextView>(Resource.Id.title) };
        }
        ((LabelHolder)view.Tag).Label.Text = Format(WrapPosition(position));
        SetHighlighted(view, position == SelectedIndex);
        return view;
    }
}
