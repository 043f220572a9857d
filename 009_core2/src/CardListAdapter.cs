/*
 * Backs a list that mixes text labels, payment toggles and pension forms from a single item list.
 * SetItems replaces the items and redraws. GetView picks a layout by item type and treats anything
 * that is not a label or a toggle as a pension form. A toggle change is written back to its item,
 * found through the position kept in the switch's Tag, and then passed to the item's
 * ToggleChanged. A tap on any form row flips IsInvalid on every form and reports the first form
 * then marked invalid to the callback given at construction.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using core2;

internal class CardListAdapter : BaseAdapter, Android.Views.View.IOnClickListener
{
    readonly Activity context;
    List<ListItem> filteredItems;
    private bool reSortActivated;
    /// <summary>
    /// Receives the token details built in OnClick. It is called without a null check, so the
    /// constructor needs a non-null action.
    /// </summary>
    private Action<DorteLio3DSInfo> MarkMessageSignatureAsLocal;

    /// <summary>
    /// A tap on a token row hands the token then picked to pOnTokenPicked.
    /// </summary>
    public CardListAdapter(Action<DorteLio3DSInfo> pOnTokenPicked)
    {
        MarkMessageSignatureAsLocal = pOnTokenPicked;
    }

    /// <summary>
    /// SetItems must run before the list asks for Count, since filteredItems starts out null.
    /// </summary>
    public override int Count { get { return filteredItems.Count; } }
    public override Java.Lang.Object GetItem(int position) { return null; }
    
    bool IsPensionForm(int position) { return filteredItems[position] is SPensionFormModel; }
    bool IsPaymentToggle(int position) { return filteredItems[position] is PaymentToggleItem; }
    bool IsLabel(int position) { return filteredItems[position] is LabelItem; }

    public override long GetItemId(int position)
    {
        return 0;
    }

    /// <summary>
    /// Labels show their text; toggles their caption, description and switch, whose Tag holds the
    /// position; pension forms their title and description, and a tap on one flips the forms.
    /// </summary>
    public override View GetView(int position, View convertView, ViewGroup parent)
    {
        // Each call inflates a new row instead of reusing convertView, so the handlers attached
        // below belong to that row alone.
        LayoutInflater inflater = LayoutInflater.From(parent.Context);
        if (IsLabel(position))
        {
            View label = inflater.Inflate(Resource.Layout.list_body_text_item, parent, false);
            label.FindViewById<TextView>(Resource.Id.bodyText).Text = (filteredItems[position] as LabelItem).Text;
            return label;
        }
        if (IsPaymentToggle(position))
        {
            PaymentToggleItem toggleItem = filteredItems[position] as PaymentToggleItem;
            View toggleRow = inflater.Inflate(Resource.Layout.card_payment_toggle_row, parent, false);
            toggleRow.FindViewById<TextView>(Resource.Id.title_label).Text = toggleItem.Caption;
            toggleRow.FindViewById<TextView>(Resource.Id.subtitle_label).Text = toggleItem.Description;
            CompoundButton toggle = toggleRow.FindViewById<CompoundButton>(Resource.Id.payment_toggle);
            toggle.Tag = position;
            // Checked is set before the handler is attached, so restoring the stored state does
            // not call OnToggleChecked.
            toggle.Checked = toggleItem.IsToggleChecked;
            toggle.CheckedChange += OnToggleChecked;
            return toggleRow;
        }
        // Every remaining item must be a SPensionFormModel, because the as cast yields null for
        // any other type.
        SPensionFormModel form = filteredItems[position] as SPensionFormModel;
        View formRow = inflater.Inflate(Resource.Layout.preference_list_adapter_item_10, parent, false);
        formRow.FindViewById<TextView>(Resource.Id.title_label).Text = form.Title;
        formRow.FindViewById<TextView>(Resource.Id.subtitle_label).Text = form.Description;
        formRow.SetOnClickListener(this);
        return formRow;
    }

    public void SetItems(List<ListItem> pList)
    {
        this.filteredItems = pList;
        this.NotifyDataSetChanged();
        return;
    }

    void OnToggleChecked(object sender, Android.Widget.CompoundButton.CheckedChangeEventArgs e)
    {
        // The position stored in the switch's Tag by GetView leads back to the item.
        int index = (int)((View)sender).Tag;
        PaymentToggleItem toggleItem = filteredItems[index] as PaymentToggleItem;
        toggleItem.IsToggleChecked = e.IsChecked;

        // The item's state is updated even when it has no ToggleChanged callback.
        if (toggleItem.ToggleChanged == null)
        {
            return;
        }

        toggleItem.ToggleChanged(e.IsChecked);
    }

    public void OnClick(View v)
    {
        // The tapped row is not identified; the tap acts on all forms at once.
        List<ListItem> forms = filteredItems.FindAll(delegate (ListItem pItem)
        {
            return pItem is SPensionFormModel;
        });
        // Each form's IsInvalid is inverted. For example, with two forms where only the first is
        // marked, only the second is marked after a tap.
        forms.ForEach(delegate (ListItem pItem) { (pItem as SPensionFormModel).IsInvalid = !(pItem as SPensionFormModel).IsInvalid; });

        // Setting the same list again redraws the rows with the flipped flags.
        this.SetItems(filteredItems);

        // The first form now marked invalid is the picked one, giving its Hint as the certificate
        // number and its Description as the serial number. If no form is marked, both fields are
        // empty strings.
        SPensionFormModel activeForm = forms.Find(pItem => (pItem as SPensionFormModel).IsInvalid) as SPensionFormModel;

        DorteLio3DSInfo pInfo = new DorteLio3DSInfo()
        {
            dortelioTokenCertificatNumber = activeForm != null ? activeForm.Hint : string.Empty,
            dortelioTokenSerialNumber = activeForm != null ? activeForm.Description : string.Empty
        };

        this.MarkMessageSignatureAsLocal(pInfo);
    }

}
