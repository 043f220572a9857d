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
    private Action<DorteLio3DSInfo> MarkMessageSignatureAsLocal;

    /// <summary>
    /// Throws if SetItems has not been called, since filteredItems starts null.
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

    public void SetItems(List<ListItem> pList)
    {
        this.filteredItems = pList;
        this.NotifyDataSetChanged();
        return;
    }

    void OnToggleChecked(object sender, Android.Widget.CompoundButton.CheckedChangeEventArgs e)
    {
        // The view tag must hold the item index as an int; the item there is assumed to be a
        // toggle.
        int index = (int)((View)sender).Tag;
        PaymentToggleItem toggleItem = filteredItems[index] as PaymentToggleItem;
        toggleItem.IsToggleChecked = e.IsChecked;

        // A toggle without a handler still records its new checked state.
        if (toggleItem.ToggleChanged == null)
        {
            return;
        }

        toggleItem.ToggleChanged(e.IsChecked);
    }

    public void OnClick(View v)
    {
        List<ListItem> forms = filteredItems.FindAll(delegate (ListItem pItem)
        {
            return pItem is SPensionFormModel;
        });
        // Every pension form flips its IsInvalid flag, not just the tapped one.
        forms.ForEach(delegate (ListItem pItem) { (pItem as SPensionFormModel).IsInvalid = !(pItem as SPensionFormModel).IsInvalid; });

        this.SetItems(filteredItems);

        // The first form now flagged supplies the token data; with none, both fields become empty
        // strings.
        SPensionFormModel activeForm = forms.Find(pItem => (pItem as SPensionFormModel).IsInvalid) as SPensionFormModel;

        DorteLio3DSInfo pInfo = new DorteLio3DSInfo()
        {
            dortelioTokenCertificatNumber = activeForm != null ? activeForm.Hint : string.Empty,
            dortelioTokenSerialNumber = activeForm != null ? activeForm.Description : string.Empty
        };

        // Throws if no handler was assigned.
        this.MarkMessageSignatureAsLocal(pInfo);
    }

}
