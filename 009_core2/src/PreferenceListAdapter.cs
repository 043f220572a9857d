/*
 * Backs a RecyclerView of form and preference rows built from a list of ListItem objects.
 * GetItemViewType tests each item's runtime type in a fixed order and maps it to a view type
 * constant. OnCreateViewHolder inflates that type's layout and holder, and OnBindViewHolder passes
 * the holder to the matching Bind method. Binding stores the row position in each interactive
 * view's Tag. The event handlers read that tag back to find the item, write the user's input into
 * it, then call the item's own callback. New data arrives through SetItems or ReloadItems.
 */
using System.Collections.Generic;
using Android.App;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Android.Support.V7.Widget;
using core2;
using System;

partial class PreferenceListAdapter : RecyclerView.Adapter
{
    /// <summary>
    /// GetItemViewType returns these codes, and creation and binding switch on them. Each code has
    /// its own case in OnCreateViewHolder; -1 means no type matched.
    /// </summary>
    private const int ViewTypeEmpty = 0;
    private const int ViewTypeText = 1;
    private const int ViewTypeLines = 2;
    private const int ViewTypeTitled = 3;
    private const int ViewTypePhoneNumber = 4;
    private const int ViewTypeId = 5;
    private const int ViewTypeLabeled = 6;
    private const int ViewTypeImageAction = 7;
    private const int ViewTypeKeyed = 8;
    private const int ViewTypeAccountAddressData = 9;
    private const int ViewTypeToggle = 10;
    private const int ViewTypeExtendedImageActionData = 11;
    private const int ViewTypeImageActionData = 12;
    private const int ViewTypeSignature = 13;
    private const int ViewTypeDate = 14;
    private const int ViewTypeImageActionDefault = 15;
    private const int ViewTypeAccountAddress = 16;
    private const int ViewTypeToggleDefault = 17;
    private const int ViewTypeDefaultText = 18;
    private const int ViewTypeImageActionExtended = 19;

    /// <summary>
    /// Rows are indexed directly by adapter position, including positions read back from view tags.
    /// </summary>
    private List<ListItem> items;
    /// <summary>
    /// Every phone number spinner shows these entries, and a spinner position is an index into this
    /// array.
    /// </summary>
    private CountryPhoneCode[] countryPhoneCodes;

    private Activity activity;
    /// <summary>
    /// Receives the position of a tapped titled or labeled row. It may be null, and then those taps
    /// are ignored.
    /// </summary>
    private System.Action<int> itemClicked;

    public PreferenceListAdapter(Activity pActivity, List<ListItem> pItems, System.Action<int> pItemClicked, CountryPhoneCode[] pCountryPhoneCodes = null)
    {
        activity = pActivity;
        // Null arguments become empty collections, so ItemCount and the spinner adapters work
        // before any data arrives.
        items = pItems ?? new List<ListItem>();
        itemClicked = pItemClicked;
        countryPhoneCodes = pCountryPhoneCodes ?? new CountryPhoneCode[0];
    }

    public override int ItemCount => items.Count;
    
    public void SetItems(List<ListItem> pItems)
    {
        items = pItems;
        // Stores the new list and redraws every row.
        NotifyDataSetChanged();
    }

    public void ReloadItems(int[] pPositions, List<ListItem> pItems)
    {
        // Only the listed positions are rebound, so pItems must keep every other row in its place.
        // For example, positions {2, 5} redraw just those two rows.
        items = pItems;
        foreach (int position in pPositions)
            NotifyItemChanged(position);
    }

    private bool IsEmptyItem(int i) => items[i] is EmptyItem;
    private bool IsTextItem(int i) => items[i] is TextItem;
    private bool IsLinesItem(int i) => items[i] is LinesItem;
    private bool IsTitledItem(int i) => items[i] is TitledItem;
    private bool IsDefaultTextItem(int i) => items[i] is DefaultTextItem;
    private bool IsImageActionItemDefault(int i) => items[i] is ImageActionItemDefault;
    private bool IsImageActionItem(int i) => items[i] is ImageActionItem2;
    private bool IsKeyedItem(int i) => items[i] is KeyedItem;
    private bool IsAccountAddressData(int i) => items[i] is AccountAddressData;
    private bool IsToggleItemDefault(int i) => items[i] is ToggleItemDefault;
    private bool IsToggleItem(int i) => items[i] is ToggleItem;
    private bool IsImageActionData(int i) => items[i] is ImageActionData;
    private bool IsExtendedImageActionData(int i) => items[i] is ExtendedImageActionData;
    private bool IsPhoneNumberItem(int i) => items[i] is PhoneNumberFormData;
    private bool IsIdItem(int i) => items[i] is IdItem;
    private bool IsLabeledItem(int i) => items[i] is LabeledItem;
    private bool IsSignatureImage(int i) => items[i] is SignatureImageData;
    private bool IsDateItem(int i) => items[i] is DateItem;
    private bool IsAccountAddressItem(int i) => items[i] is AccountAddressItem;
    private bool IsImageActionItemExtended(int i) => items[i] is ImageActionItemExtended;

    /// <summary>
    /// The first matching test wins, so a type that also passes a later test must come before it.
    /// ToggleItemDefault is passed to BindToggle as a ToggleItem, so it is checked ahead of
    /// ToggleItem.
    /// </summary>
    public override int GetItemViewType(int position)
    {
        if (IsEmptyItem(position)) return ViewTypeEmpty;
        if (IsDefaultTextItem(position)) return ViewTypeDefaultText;
        if (IsTextItem(position)) return ViewTypeText;
        if (IsLinesItem(position)) return ViewTypeLines;
        if (IsTitledItem(position)) return ViewTypeTitled;
        if (IsPhoneNumberItem(position)) return ViewTypePhoneNumber;
        if (IsIdItem(position)) return ViewTypeId;
        if (IsLabeledItem(position)) return ViewTypeLabeled;   
        // Extended image action items get their own type only on Lollipop or later. On older
        // versions this test fails, and the item goes on to the tests below.
        if (IsImageActionItemExtended(position) && core2.smobile.AppSettings.IsLollipopOrLater) return ViewTypeImageActionExtended;
        if (IsImageActionItemDefault(position)) return ViewTypeImageActionDefault;
        if (IsImageActionItem(position)) return ViewTypeImageAction;
        if (IsKeyedItem(position)) return ViewTypeKeyed;
        if (IsAccountAddressItem(position)) return ViewTypeAccountAddress;
        if (IsAccountAddressData(position)) return ViewTypeAccountAddressData;
        if (IsToggleItemDefault(position)) return ViewTypeToggleDefault;
        if (IsToggleItem(position)) return ViewTypeToggle;
        if (IsExtendedImageActionData(position)) return ViewTypeExtendedImageActionData;
        if (IsImageActionData(position)) return ViewTypeImageActionData;
        if (IsSignatureImage(position)) return ViewTypeSignature;
        if (IsDateItem(position)) return ViewTypeDate;

        // No test matched. OnCreateViewHolder has no case for -1 and returns null for it.
        return -1;
    }

    public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
    {
        // Each case inflates its layout without attaching it to the parent, since RecyclerView
        // attaches it, and wraps it in the holder its Bind method expects.
        switch (viewType)
        {
            case ViewTypeEmpty:
                {
                    var v = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.consent_footer_item, parent, false);

                    return new EmptyViewHolder(v);
                }
            case ViewTypeText:
                {
                    var v = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.preference_list_adapter_item, parent, false);

                    return new LabelViewHolder(v);
                }
            case ViewTypeLines:
                {
                    var v = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.preference_list_adapter_item_2, parent, false);

                    return new QuoteRowHolder(v);
                }
            case ViewTypeTitled:
                {
                    var v = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.preference_list_adapter_item_3, parent, false);

                    return new IconTextRowHolder(v);
                }
            case ViewTypePhoneNumber:
                {
                    var v = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.preference_list_adapter_item_4, parent, false);

                    return new OrderFormRowHolder(v);
                }
            case ViewTypeId:
                {
                    var v = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.preference_list_adapter_item_5, parent, false);

                    return new ContentViewHolder(v);
                }
            case ViewTypeLabeled:
                {
                    var v = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.preference_list_adapter_item_6, parent, false);

                    return new IconLabelRowHolder(v);
                }
            case ViewTypeImageAction:
                {
                    var v = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.preference_list_adapter_item_7, parent, false);

                    return new InputRowHolder(v);
                }
            case ViewTypeKeyed:
                {
                    var v = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.preference_list_adapter_item_8, parent, false);

                    return new TitleViewHolder(v);
                }
            case ViewTypeAccountAddressData:
                {
                    var v = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.preference_list_adapter_item_9, parent, false);
                    return new TitleValueRowHolder(v);
                }
            case ViewTypeToggle:
                {
                    var v = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.preference_list_adapter_item_10, parent, false);

                    return new SubtitleRowHolder(v);
                }
            case ViewTypeExtendedImageActionData:
                {
                    var v = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.preference_list_adapter_item_11, parent, false);

                    return new IconLabelDetailViewHolder(v);
                }
            case ViewTypeImageActionData:
                {
                    // This type shares item_11 with the extended type, but only its label, icon
                    // and tap are bound.
                    var v = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.preference_list_adapter_item_11, parent, false);

                    return new IconLabelViewHolder(v);
                }
            case ViewTypeSignature:
                {
                    var v = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.preference_list_adapter_item_12, parent, false);

                    return new ImageRowViewHolder(v);
                }
            case ViewTypeDate:
                {
                    var v = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.preference_list_adapter_item_13, parent, false);

                    return new SectionRowHolder(v);
                }
            case ViewTypeImageActionDefault:
                {
                    // On Lollipop or later this type gets item_14; before that it reuses item_7,
                    // the plain image action layout. Either way the holder is an InputRowHolder,
                    // as for the other two image action types.
                    var v = LayoutInflater.From(parent.Context).Inflate(core2.smobile.AppSettings.IsLollipopOrLater ? Resource.Layout.preference_list_adapter_item_14 : Resource.Layout.preference_list_adapter_item_7, parent, false);

                    return new InputRowHolder(v);
                }
            case ViewTypeAccountAddress:
                {
                    var v = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.preference_list_adapter_item_15, parent, false);

                    return new DetailViewHolder(v);
                }
            case ViewTypeToggleDefault:
                {
                    var v = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.preference_list_adapter_item_16, parent, false);

                    return new ThumbnailRowHolder(v);
                }
            case ViewTypeDefaultText:
                {
                    var v = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.preference_list_adapter_item_17, parent, false);

                    return new ExtendedLabelViewHolder(v);
                }
            case ViewTypeImageActionExtended:
                {
                    var v = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.preference_list_adapter_item_18, parent, false);

                    return new InputRowHolder(v);
                }
            default:
                return null;
        }
    }

    public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
    {
        // Switches on the type the holder was created with, which GetItemViewType chose for this
        // position.
        switch (holder.ItemViewType)
        {
            // Empty rows carry no data to show.
            case ViewTypeEmpty:
                break;
            case ViewTypeText:
                BindTextItem(holder, position);
                break;
            case ViewTypeLines:
                BindLinesItem(holder, position);
                break;
            case ViewTypeTitled:
                BindTitledItem(holder, position);
                break;
            case ViewTypePhoneNumber:
                BindPhoneNumberItem(holder, position);
                break;
            case ViewTypeId:
                BindIdItem(holder, position);
                break;
            case ViewTypeLabeled:
                BindLabeledItem(holder, position);
                break;
            case ViewTypeImageAction:
                BindImageActionItem(holder, position);
                break;
            case ViewTypeKeyed:
                BindKeyedItem(holder, position);
                break;
            case ViewTypeAccountAddressData:
                BindAccountAddressData(holder, position);
                break;
            case ViewTypeToggle:
                BindToggleItem(holder, position);
                break;
            case ViewTypeExtendedImageActionData:
                BindExtendedImageActionData(holder, position);
                break;
            case ViewTypeImageActionData:
                BindImageActionData(holder, position);
                break;
            case ViewTypeSignature:
                BindSignatureImage(holder, position);
                break;
            case ViewTypeDate:
                BindDateItem(holder, position);
                break;
            case ViewTypeImageActionDefault:
            case ViewTypeImageActionExtended:
                // Both types use the plain image action binder, which needs only an InputRowHolder
                // and an ImageActionItem2.
                BindImageActionItem(holder, position);
                break;
            case ViewTypeAccountAddress:
                BindAccountAddressItem(holder, position);
                break;
            case ViewTypeToggleDefault:
                BindToggleItemDefault(holder, position);
                break;
            case ViewTypeDefaultText:
                BindDefaultTextItem(holder, position);
                break;
        }
    }

    private void BindTextItem(RecyclerView.ViewHolder holder, int position)
    {
        // GetItemViewType decides both the holder type and the item type, so these as-casts match
        // the row.
        LabelViewHolder title = holder as LabelViewHolder;
        TextItem item = items[position] as TextItem;
        title.Label.Text = item.Text;
    }

    private void BindDefaultTextItem(RecyclerView.ViewHolder holder, int position)
    {
        // Uses the same label binding as a plain text row.
        BindTextItem(holder, position);      
    }

    private void BindKeyedItem(RecyclerView.ViewHolder holder, int position)
    {
        TitleViewHolder instruction = holder as TitleViewHolder;
        KeyedItem item = items[position] as KeyedItem;
        instruction.Title.Text = item.Key;
    }

    private void BindAccountAddressItem(RecyclerView.ViewHolder holder, int position)
    {
        // The caption, address lines and toggle are bound first, so this holder must also work as
        // a TitleValueRowHolder. The address detail is then added on top.
        BindAccountAddressData(holder, position);
        DetailViewHolder linkingOption = holder as DetailViewHolder;
        AccountAddressItem item = items[position] as AccountAddressItem;
        linkingOption.Detail.Text = item.Address;
    }

    private void OnItemClicked(object rSender, EventArgs rE)
    {
        // The delegate is copied to a local before the null check, so the call uses the same value
        // that was checked.
        System.Action<int> @delegate = itemClicked;
        if (ReferenceEquals(@delegate, null)) return;
        // The Tag that SetClick stored holds the row position. A tag of 4 calls itemClicked(4).
        @delegate(int.Parse((rSender as View).Tag.ToString()));
    }

    private void OnPhoneSubmitClicked(object rSender, EventArgs rE)
    {
        int tag = int.Parse((rSender as View).Tag.ToString());
        // Tapping the right icon runs this row's OnSubmit, if it has one.
        var @delegate = (items[tag] as PhoneNumberFormData).OnSubmit;
        if (ReferenceEquals(@delegate, null)) return;
        @delegate();
    }

    private void OnIdItemClicked(object rSender, EventArgs rE)
    {
        int tag = int.Parse((rSender as View).Tag.ToString());
        var @delegate = (items[tag] as IdItem).Callback;
        if (ReferenceEquals(@delegate, null)) return;
        @delegate();
    }

    private void OnCountryCodeSelected(object rSender, AdapterView.ItemSelectedEventArgs rE)
    {
        var tag = int.Parse((rSender as Spinner).Tag.ToString());
        var item = (items[tag] as PhoneNumberFormData);
        // The spinner position indexes countryPhoneCodes, the same array that the spinner's
        // adapter shows.
        var dialingCode = countryPhoneCodes[rE.Position].dialingCode;
        item.Prefix = dialingCode;
        // The entry's country code goes into Number2 and its dialing code into Prefix. Only then
        // does OnCountrySelected receive the whole entry.
        item.Number2 = countryPhoneCodes[rE.Position].telvevelCountryCode;

        var @delegate = item.OnCountrySelected;
        if (ReferenceEquals(@delegate, null)) return;
        @delegate(countryPhoneCodes[rE.Position]);
    }

    private void OnAfterTextChanged(object rSender, Android.Text.AfterTextChangedEventArgs rE)
    {
        HandleTextChanged(rSender as EditText);
    }

    private void HandleTextChanged(EditText rEditText)
    {
        var tag = int.Parse(rEditText.Tag.ToString());
        var item = (items[tag] as ImageActionItem2);
        // The typed text is kept in Detail, so a rebind, which fills the field from Detail, shows
        // it again. Rank then gets the same text.
        item.Detail = rEditText.Text;

        var @delegate = item.Rank;
        if (ReferenceEquals(@delegate, null)) return;
        @delegate(rEditText.Text);
    }

    private void OnAddressCheckedChanged(object rSender, CompoundButton.CheckedChangeEventArgs rE)
    {
        int tag = int.Parse((rSender as View).Tag.ToString());
        // Passes the new checked state to the item's ToggleChanged. The sender is the row
        // CompoundButton that BindAccountAddressData tagged.
        var @delegate = (items[tag] as AccountAddressData).ToggleChanged;
        if (ReferenceEquals(@delegate, null)) return;
        @delegate(rE.IsChecked);
    }

    private void SetDate(int rPosition, DateTime rSelectedDate)
    {
        var item = (items[rPosition] as DateItem);
        // The date is stored before the callback runs, so the next bind shows it in the row.
        item.StartDate = rSelectedDate;
        var @delegate = item.Rank;
        if (ReferenceEquals(@delegate, null)) return;
        @delegate(rSelectedDate);
    }

    private void OnToggleCheckedChanged(object rSender, CompoundButton.CheckedChangeEventArgs rE)
    {
        int tag = int.Parse((rSender as View).Tag.ToString());
        var item = (items[tag] as ToggleItem);
        // The state is stored in the item, so a recycled row is rebound by BindToggle with the
        // right value.
        item.IsToggleChecked = rE.IsChecked;
        var @delegate = item.ToggleChanged;
        if (ReferenceEquals(@delegate, null)) return;
        @delegate(rE.IsChecked);
    }

    public ListItem GetItemAt(int rPosition)
    {
        // Returns null for a position at or past the end, or for a null entry.
        if (rPosition < items.Count && items[rPosition] != null)
        {
            return items[rPosition];
        }

        return null;
    }

    public override long GetItemId(int position)
    {
        // Ids are just positions, so a row's id changes when it moves.
        return position;
    }


    private static void SetText(TextView rView, string rText)
    {
        // A null view is skipped. Null or empty text sets the view to Gone, so an empty subtitle
        // takes no space.
        if (rView == null) return;
        rView.Text = rText;
        rView.Visibility = string.IsNullOrEmpty(rText) ? ViewStates.Gone : ViewStates.Visible;
    }

    private static void SetImage(ImageView rView, SImages rImage)
    {
        if (rView == null) return;
        // Undefined means no image, so the view is hidden.
        if (rImage == SImages.Undefined)
        {
            rView.Visibility = ViewStates.Gone;
            return;
        }
        rView.Visibility = ViewStates.Visible;
        // SImagesUtils maps the image value to a resource id for this view's context.
        rView.SetImageResource(lu.telvevel.snetmobile.SImagesUtils.GetIdentifier(rImage, rView.Context));
    }

    /// <summary>
    /// Click handlers are removed before being added, so a recycled row never holds two.
    /// </summary>
    private void SetClick(View rView, int rPosition, EventHandler rHandler)
    {
        if (rView == null) return;
        // The handlers read this position back with Tag.ToString and int.Parse.
        rView.Tag = rPosition;
        rView.Click -= rHandler;
        rView.Click += rHandler;
    }

    private void BindLinesItem(RecyclerView.ViewHolder holder, int position)
    {
        var row = holder as QuoteRowHolder;
        var item = items[position] as LinesItem;
        SetText(row.SymbolLabel, item.Title);
        // The lines go into one label, one per line. Lines A and B show as A, a newline, then B.
        SetText(row.PriceLabel, string.Join(System.Environment.NewLine, item.Lines));
        SetClick(holder.ItemView, position, OnLinesItemClicked);
    }

    private void OnLinesItemClicked(object rSender, EventArgs rE) => ItemAt<LinesItem>(rSender).Callback?.Invoke();

    private void BindTitledItem(RecyclerView.ViewHolder holder, int position)
    {
        var row = holder as IconTextRowHolder;
        var item = items[position] as TitledItem;
        SetText(row.TitleLabel, item.Title);
        // The holder's Container takes the tap when it has one; otherwise the whole row does.
        SetClick(row.Container ?? holder.ItemView, position, OnItemClicked);
    }

    private void BindPhoneNumberItem(RecyclerView.ViewHolder holder, int position)
    {
        var row = holder as OrderFormRowHolder;
        var item = items[position] as PhoneNumberFormData;
        SetText(row.LabelText, item.Subtitle);
        SetImage(row.LeftIcon, item.Images);
        if (row.ValueInput != null)
        {
            // The input is tagged with its position and filled from Detail. No text handler is
            // attached to it.
            row.ValueInput.Tag = position;
            row.ValueInput.Text = item.Detail;
        }
        if (row.TypeSpinner != null)
        {
            row.TypeSpinner.Tag = position;
            // The handler is removed before it is added back, so a recycled spinner keeps a single
            // handler. The spinner gets a new adapter on every bind.
            row.TypeSpinner.ItemSelected -= OnCountryCodeSelected;
            row.TypeSpinner.Adapter = new CountryPhoneCodeAdapter(activity, 17367048 /* android.R.layout.simple_spinner_item */, countryPhoneCodes);
            // The spinner entry whose dialingCode equals the item's Prefix is selected. With no
            // match, FindIndex gives -1 and the selection is left alone.
            int selected = Array.FindIndex(countryPhoneCodes, c => c.dialingCode == item.Prefix);
            if (selected >= 0) row.TypeSpinner.SetSelection(selected);
            row.TypeSpinner.ItemSelected += OnCountryCodeSelected;
        }
        // Only the right icon submits the number.
        SetClick(row.RightIcon, position, OnPhoneSubmitClicked);
    }

    private void BindIdItem(RecyclerView.ViewHolder holder, int position)
    {
        var row = holder as ContentViewHolder;
        var item = items[position] as IdItem;
        SetText(row.LabelText, item.Subtitle);
        if (row.InputField != null) row.InputField.Text = item.Detail;
        SetImage(row.ClearIcon, item.Image);
        SetClick(row.Container ?? holder.ItemView, position, OnIdItemClicked);
    }

    private void BindLabeledItem(RecyclerView.ViewHolder holder, int position)
    {
        var row = holder as IconLabelRowHolder;
        var item = items[position] as LabeledItem;
        SetText(row.TitleLabel, item.Label);
        SetText(row.ValueLabel, item.Hint);
        SetClick(row.Container ?? holder.ItemView, position, OnItemClicked);
    }

    private void BindImageActionItem(RecyclerView.ViewHolder holder, int position)
    {
        var row = holder as InputRowHolder;
        var item = items[position] as ImageActionItem2;
        SetText(row.LabelText, item.Subtitle);
        SetImage(row.ClearIcon, item.Image);
        if (row.InputField != null)
        {
            // The watcher is removed while Text is set from Detail; otherwise that assignment
            // would run HandleTextChanged and call Rank as if the user had typed. It is added back
            // afterwards, exactly once.
            row.InputField.AfterTextChanged -= OnAfterTextChanged;
            row.InputField.Tag = position;
            row.InputField.Text = item.Detail;
            row.InputField.AfterTextChanged += OnAfterTextChanged;
        }
        // A tap handler is attached only when the item has a Callback.
        if (item.Callback != null) SetClick(row.Container ?? holder.ItemView, position, OnImageActionClicked);
    }

    private void OnImageActionClicked(object rSender, EventArgs rE) => ItemAt<ImageActionItem2>(rSender).Callback?.Invoke();

    private void BindAccountAddressData(RecyclerView.ViewHolder holder, int position)
    {
        var row = holder as TitleValueRowHolder;
        var item = items[position] as AccountAddressData;
        SetText(row.TitleLabel, item.Caption);
        var lines = new List<string>();
        // Null or empty parts are dropped, and the rest go one per line. With only Street and
        // Country set, the label has two lines.
        foreach (var part in new[] { item.Description, item.Street, item.City, item.Country })
        {
            if (!string.IsNullOrEmpty(part)) lines.Add(part);
        }
        SetText(row.ValueLabel, string.Join(System.Environment.NewLine, lines));
        // A toggle is bound only when the whole row view is a CompoundButton.
        if (holder.ItemView is CompoundButton toggle)
        {
            // The handler is detached while Checked is restored from the item, so binding does not
            // report a change to ToggleChanged.
            toggle.CheckedChange -= OnAddressCheckedChanged;
            toggle.Tag = position;
            toggle.Checked = item.IsToggleChecked;
            toggle.CheckedChange += OnAddressCheckedChanged;
        }
    }

    private void BindToggleItem(RecyclerView.ViewHolder holder, int position)
    {
        var row = holder as SubtitleRowHolder;
        var item = items[position] as ToggleItem;
        SetText(row.TitleLabel, item.Caption);
        SetText(row.SubtitleLabel, item.Description);
        BindToggle(holder.ItemView, position, item);
    }

    private void BindToggleItemDefault(RecyclerView.ViewHolder holder, int position)
    {
        var row = holder as ThumbnailRowHolder;
        var item = items[position] as ToggleItemDefault;
        SetText(row.TitleLabel, item.Caption);
        SetText(row.SubtitleLabel, item.Description);
        // The search for the switch starts at the holder's Container when it has one.
        BindToggle(row.Container ?? holder.ItemView, position, item);
    }

    /// <summary>
    /// The row's switch is the first CompoundButton found in it.
    /// </summary>
    private void BindToggle(View rRow, int position, ToggleItem item)
    {
        var toggle = FindCompoundButton(rRow);
        if (toggle == null) return;
        // Detaching while Checked is restored keeps OnToggleCheckedChanged from writing back to
        // the item and firing ToggleChanged during a bind.
        toggle.CheckedChange -= OnToggleCheckedChanged;
        toggle.Tag = position;
        toggle.Checked = item.IsToggleChecked;
        toggle.CheckedChange += OnToggleCheckedChanged;
    }

    private static CompoundButton FindCompoundButton(View rView)
    {
        // The search is depth-first, over children in order. It returns the view itself if it is a
        // CompoundButton, else the first one below it, else null.
        if (rView is CompoundButton button) return button;
        if (rView is ViewGroup group)
        {
            for (int i = 0; i < group.ChildCount; i++)
            {
                var found = FindCompoundButton(group.GetChildAt(i));
                if (found != null) return found;
            }
        }
        return null;
    }

    private void BindImageActionData(RecyclerView.ViewHolder holder, int position)
    {
        var row = holder as IconLabelViewHolder;
        var item = items[position] as ImageActionData;
        SetText(row.Label, item.Label);
        SetImage(row.Icon, item.Images);
        SetClick(holder.ItemView, position, OnImageActionDataClicked);
    }

    private void BindExtendedImageActionData(RecyclerView.ViewHolder holder, int position)
    {
        // The plain binder sets the label, icon and tap; this method adds the subtitle and the
        // badge image.
        BindImageActionData(holder, position);
        var row = holder as IconLabelDetailViewHolder;
        var item = items[position] as ExtendedImageActionData;
        SetText(row.Subtitle, item.Description);
        SetImage(row.Badge, item.ExtraImages);
    }

    private void OnImageActionDataClicked(object rSender, EventArgs rE) => ItemAt<ImageActionData>(rSender).OnSelected?.Invoke();

    private void BindSignatureImage(RecyclerView.ViewHolder holder, int position)
    {
        var row = holder as ImageRowViewHolder;
        var item = items[position] as SignatureImageData;
        // The signature is decoded only when there are bytes; otherwise the left image is not set
        // on this bind.
        if (row.LeftImage != null && item.SignatureBytes != null && item.SignatureBytes.Length > 0)
        {
            row.LeftImage.SetImageBitmap(Android.Graphics.BitmapFactory.DecodeByteArray(item.SignatureBytes, 0, item.SignatureBytes.Length));
        }
        SetImage(row.RightImage, item.Images);
        // Tapping the row runs the item's OnCompleted.
        SetClick(holder.ItemView, position, OnSignatureClicked);
    }

    private void OnSignatureClicked(object rSender, EventArgs rE) => ItemAt<SignatureImageData>(rSender).OnCompleted?.Invoke();

    /// <summary>
    /// The item of the row whose view sent the event; the view's Tag holds its position.
    /// </summary>
    private T ItemAt<T>(object rSender) where T : ListItem => items[int.Parse((rSender as View).Tag.ToString())] as T;

    private void BindDateItem(RecyclerView.ViewHolder holder, int position)
    {
        var row = holder as SectionRowHolder;
        var item = items[position] as DateItem;
        SetText(row.TitleLabel, item.Title);
        // ToShortDateString formats the date in the current culture.
        SetText(row.ValueLabel, item.StartDate.ToShortDateString());
        SetClick(row.Container ?? holder.ItemView, position, OnDateItemClicked);
    }

    private void OnDateItemClicked(object rSender, EventArgs rE)
    {
        // The dialog's callback keeps this position, and SetDate uses it to store the picked date.
        int tag = int.Parse((rSender as View).Tag.ToString());
        var item = items[tag] as DateItem;
        // DatePickerDialog counts months from 0 and DateTime from 1, so March (3) is passed as 2.
        var dialog = new Android.App.DatePickerDialog(activity, (s, e) => SetDate(tag, e.Date), item.StartDate.Year, item.StartDate.Month - 1, item.StartDate.Day);
        dialog.Show();
    }
}
