/*
 * Screen fragment that lists selection entries and reports a tapped row by its position. It has
 * Cancel and Validate buttons, which report a close with false or true. The constructor builds the
 * list adapter and both buttons. PrepareView later binds the list view to that adapter and hooks
 * item clicks. A constructor flag picks between two layouts.
 */
using System;
using System.Collections.Generic;
using Android.Widget;
using core2;
using lu.telvevel.snetmobile;

[PrimaryLayout(0, 40, 0, 0)]
internal sealed class CategoryPicker : ScreenFragment
{
    private bool useAlternateLayout;
    private ListView listView;
    private ListingAdapter listAdapter;
    private readonly Action<int> onItemSelected;
    private string selectedValue;
    private bool isInitialized;
    private Action<bool> onClosed;

    public string CancelText => TranslationExtensions.Translate(CoreRes.Button_Cancel_0010, Dict.Main);

    public string ValidateText => TranslationExtensions.Translate(CoreRes.Button_Validate_0011, Dict.Main);

    /// <summary>
    /// Chosen by the alternateLayout flag passed to the constructor.
    /// </summary>
    protected override int Layout => useAlternateLayout ? Resource.Layout.category_picker_alternate : Resource.Layout.category_picker;

    /// <summary>
    /// Cancel closes with false and Validate with true.
    /// </summary>
    public CategoryPicker(Android.App.Activity activity, List<SelectionEntry> entries, Action<int> itemSelected, Action<bool> closed, bool alternateLayout = false) : base(null)
    {
        listAdapter = new ListingAdapter(activity, entries, true, Resource.Layout.listing_entry_item, null);
        onItemSelected = itemSelected;
        onClosed = closed;
        useAlternateLayout = alternateLayout;
        // The lambdas read onClosed when tapped and do nothing if it is null.
        AddActionButton(new ActionButton(() => onClosed?.Invoke(false), CancelText));
        AddActionButton(new ActionButton(() => onClosed?.Invoke(true), ValidateText));
    }

    protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.View v)
    {
        listView = v.FindViewById<ListView>(Resource.Id.choice_list);
        listView.Adapter = listAdapter;
        listView.ItemClick += OnItemClicked;
    }

    private void OnItemClicked(object sender, AdapterView.ItemClickEventArgs e)
    {
        // Redraws the rows before the position is passed on.
        listAdapter.NotifyDataSetChanged();
        onItemSelected?.Invoke(e.Position);
    }

    protected override void CreateNavigationEvent()
    {

    }
}
