using System;
using System.Collections.Generic;
using Android.Content;
using Android.Text;
using Android.Views;
using Android.Widget;
using core2;

/// <inheritdoc />
/// <summary>
///   An adapter showing a list of items of different kinds.
/// </summary>
partial class ItemListAdapter : BaseAdapter
{
    private List<ListItem> data;
    private Context context;
    private Action<int, int> itemAction;

    /// <inheritdoc />
    public override int Count => data.Count;

    #region Overidden Methods

    /// <inheritdoc />
    public override Java.Lang.Object GetItem(int position)
    {
		return position;
    }

    /// <inheritdoc />
    public override long GetItemId(int position)
    {
		return position;
    }
    
    /// <inheritdoc />
    public override View GetView(int position, View convertView, ViewGroup parent)
    {
	    // Rows are matched by their runtime type in this order, so a type deriving from two listed
	    // kinds takes the first matching branch.
	    if (data[position] is ColoredItem2 colored)
		    return MakeColoredItemView(colored, convertView, parent);

	    if (data[position] is ToggleConfirmationData confirmation)
		    return MakeToggleConfirmationItemView(confirmation, convertView, parent);
	    
	    if (data[position] is ToggleItemPlain toggle)
		    return MakeToggleItemView(toggle, convertView, parent);

	    if (data[position] is ImageActionItemBasic imageAction)
		    return MakeImageActionItemView(imageAction, position, convertView, parent);
	    
	    if (data[position] is DateItemDefault date)
		    return MakeDateItemView(date, convertView, parent);

	    // Empty rows are inflated fresh each time and never reuse convertView.
	    if (data[position] is EmptyItem)
		    return LayoutInflater.From(parent.Context).Inflate(2131493269, parent, false);

	    // A row of any other type falls through and returns convertView, which may be null.
	    return convertView;
    }
    #endregion

    /// <summary>
    /// The edited row is found through the EditText's Tag, so the Tag must hold the row's int
    /// position and that row must be an ImageActionItemBasic.
    /// </summary>
    private void DescriptionTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
    {
	    EditText editText = sender as EditText;
	    var position = (int) editText.Tag;
	    
	    ImageActionItemBasic element = data[position] as ImageActionItemBasic;
	    
	    // The model is updated before the callback fires, so a handler that reads Detail sees the
	    // new text.
	    element.Detail = editText.Text;
	    element.TextChanged?.Invoke(editText.Text);
    }

    private void SetDate(DateItemDefault element, DateTime date)
    {
	    element.StartDate = date;
	    element.DateChanged?.Invoke(date);
    }

    /// <summary>
    /// The payload list is kept by reference, not copied, and the whole list is redrawn.
    /// </summary>
    public void UpdateItems(List<ListItem> payload)
    {
	    data = payload;
	    NotifyDataSetChanged();
    }
}
