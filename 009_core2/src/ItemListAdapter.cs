/*
 * Renders a mixed list, picking a row layout from each ListItem's runtime type and writing user
 * edits back into the items. GetView tests the types in a fixed order. It builds a fresh row each
 * time instead of reusing convertView; only an unrecognised type gets convertView back unchanged.
 * Coloured rows report taps through itemAction. Toggles, text fields and date rows update their
 * own item and then call that item's callback. UpdateItems swaps the whole list and redraws.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Text;
using Android.Views;
using Android.Widget;
using core2;
using lu.telvevel.snetmobile;

/// <inheritdoc />
/// <summary>
///   An adapter showing a list of items of different kinds.
/// </summary>
partial class ItemListAdapter : BaseAdapter
{
    /// <summary>
    /// The list being shown. UpdateItems replaces it as a whole, so stored positions and indexes
    /// always refer to the current list.
    /// </summary>
    private List<ListItem> data;
    private Context context;
    /// <summary>
    /// Receives a coloured item's Number and its index in data. When null, taps on coloured rows do
    /// nothing.
    /// </summary>
    private Action<int, int> itemAction;

    public ItemListAdapter(Context context, List<ListItem> data, Action<int, int> itemAction)
    {
        this.context = context;
        this.data = data;
        this.itemAction = itemAction;
    }

    /// <inheritdoc />
    public override int Count => data.Count;

    #region Overidden Methods

    /// <inheritdoc />
    public override Java.Lang.Object GetItem(int position)
    {
		// The position itself is returned as the Java object, not the item.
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
	    // The first matching type test wins, so the order of these checks decides the layout for
	    // any item that matches more than one.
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

	    if (data[position] is EmptyItem)
		    return LayoutInflater.From(parent.Context).Inflate(Resource.Layout.consent_footer_item, parent, false);

	    // For an unknown item type, convertView is returned as given, which may be null when no
	    // recycled row is offered.
	    return convertView;
    }
    #endregion

    #region Rows

    private static View Inflate(int layout, ViewGroup parent)
    {
        return LayoutInflater.From(parent.Context).Inflate(layout, parent, false);
    }

    /// <summary>
    /// A tapped row reports its Number and its position through itemAction.
    /// </summary>
    private View MakeColoredItemView(ColoredItem2 element, View convertView, ViewGroup parent)
    {
        View row = Inflate(Resource.Layout.preference_list_adapter_item_6, parent);
        row.FindViewById<TextView>(Resource.Id.title_label).Text = element.Label;
        TextView value = row.FindViewById<TextView>(Resource.Id.value_label);
        value.Text = element.Hint;
        value.SetTextColor(element.Color.ForAndroid());
        // data.IndexOf runs at tap time, so the index follows the current list. It is -1 if
        // UpdateItems has since dropped the item.
        row.Click += (sender, e) => itemAction?.Invoke(element.Number, data.IndexOf(element));
        return row;
    }

    private View MakeToggleConfirmationItemView(ToggleConfirmationData element, View convertView, ViewGroup parent)
    {
        // Confirmation rows have no subtitle, so null is passed for it.
        return MakeToggleRow(element.Message, null, element.IsConfirmed, element.IsVisible, parent, isChecked =>
        {
            // The item is updated before its callback runs, so the callback sees the new state.
            element.IsConfirmed = isChecked;
            element.OnAnswered?.Invoke(isChecked);
        });
    }

    private View MakeToggleItemView(ToggleItemPlain element, View convertView, ViewGroup parent)
    {
        return MakeToggleRow(element.Caption, element.Description, element.IsToggleChecked, element.IsVisible, parent, isChecked =>
        {
            element.IsToggleChecked = isChecked;
            element.ToggleChanged?.Invoke(isChecked);
        });
    }

    /// <summary>
    /// An item that is not visible shows a disabled switch.
    /// </summary>
    private static View MakeToggleRow(string title, string subtitle, bool isChecked, bool isEnabled, ViewGroup parent, Action<bool> checkedChanged)
    {
        View row = Inflate(Resource.Layout.card_payment_toggle_row, parent);
        row.FindViewById<TextView>(Resource.Id.title_label).Text = title;
        row.FindViewById<TextView>(Resource.Id.subtitle_label).Text = subtitle;
        CompoundButton toggle = row.FindViewById<CompoundButton>(Resource.Id.payment_toggle);
        toggle.Checked = isChecked;
        toggle.Enabled = isEnabled;
        // The handler is attached after Checked is set, so setting the initial state does not fire
        // checkedChanged.
        toggle.CheckedChange += (sender, e) => checkedChanged(e.IsChecked);
        return row;
    }

    private View MakeImageActionItemView(ImageActionItemBasic element, int position, View convertView, ViewGroup parent)
    {
        View row = Inflate(Resource.Layout.preference_list_adapter_item_7, parent);
        row.FindViewById<TextView>(Resource.Id.label_text).Text = element.Subtitle;
        EditText editText = row.FindViewById<EditText>(Resource.Id.input_field);
        editText.Text = element.Detail;
        editText.Enabled = element.IsVisible;
        // The row position is stored in the Tag so that the shared DescriptionTextChanged handler
        // can find this item.
        editText.Tag = position;
        // Subscribed after Text is set, so filling the field with element.Detail does not report a
        // change.
        editText.AfterTextChanged += DescriptionTextChanged;
        ImageView image = row.FindViewById<ImageView>(Resource.Id.clear_icon);
        // Items without an image hide the icon. The click handler is still attached, but a Gone
        // view receives no taps.
        if (element.Image == SImages.Undefined)
            image.Visibility = ViewStates.Gone;
        else
            image.SetImageResource(SImagesUtils.GetIdentifier(element.Image, context));
        image.Click += (sender, e) => element.Callback?.Invoke();
        return row;
    }

    /// <summary>
    /// The picker runs from EndDate up to CreatedDate; a picked date redraws the list.
    /// </summary>
    private View MakeDateItemView(DateItemDefault element, View convertView, ViewGroup parent)
    {
        View row = Inflate(Resource.Layout.preference_list_adapter_item_13, parent);
        row.FindViewById<TextView>(Resource.Id.title_label).Text = element.Title;
        row.FindViewById<TextView>(Resource.Id.value_label).Text = element.StartDate.ToDateString();
        row.Enabled = element.IsVisible;
        row.Click += (sender, e) =>
        {
            var dialog = new Android.App.DatePickerDialog(context, (s, args) =>
            {
                // SetDate stores the date and notifies the item. NotifyDataSetChanged then
                // rebuilds the rows so the new date is shown.
                SetDate(element, args.Date);
                NotifyDataSetChanged();
            }, element.StartDate.Year, element.StartDate.Month - 1, element.StartDate.Day);
            // DatePicker bounds are epoch milliseconds, so ToUnixTime's value is multiplied by
            // 1000 as a long. EndDate is the earliest date that can be picked.
            dialog.DatePicker.MinDate = element.EndDate.ToUnixTime() * 1000L;
            dialog.DatePicker.MaxDate = element.CreatedDate.ToUnixTime() * 1000L;
            dialog.Show();
        };
        return row;
    }
    #endregion

    private void DescriptionTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
    {
	    EditText editText = sender as EditText;
	    // The Tag holds the row position set when the field was built. The item at that position
	    // in data receives the new text.
	    var position = (int) editText.Tag;
	    
	    ImageActionItemBasic element = data[position] as ImageActionItemBasic;
	    
	    element.Detail = editText.Text;
	    element.TextChanged?.Invoke(editText.Text);
    }

    private void SetDate(DateItemDefault element, DateTime date)
    {
	    element.StartDate = date;
	    element.DateChanged?.Invoke(date);
    }

    /// <summary>
    /// Rows already on screen are rebuilt from the new list by the redraw.
    /// </summary>
    public void UpdateItems(List<ListItem> payload)
    {
	    data = payload;
	    NotifyDataSetChanged();
    }
}
