/*
 * Fragment that lists cards in a vertical RecyclerView through CardPagerAdapter2, with one index
 * marked as selected. A card tap moves the mark, closes the view and reports the new index; the
 * close button only closes.
 */
using System;
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Widget;
using core2;
using lu.telvevel.snetmobile;

[SecondaryLayout(0, 0, 0, 0)]
[PrimaryLayout(200, 0, 200, 0)]
internal class SelectableCardView : ScreenFragment
{
    private RecyclerView CardsList;
    private CardPagerAdapter2 CardsAdapter;
    private readonly Action CloseAction;
    private readonly Action<int> SelectAction;
    private TextView TitleText;
    private List<ListItem> Items;
    private string SelectedKey;
    private int SelectedIndex;

    protected override int Layout => Resource.Layout.selectable_card_view;

    public SelectableCardView(List<ListItem> pItems, int pSelectedIndex, Action pCloseAction, Action<int> pSelectAction) : base(pCloseAction)
    {
        Items = pItems;
        SelectedIndex = pSelectedIndex;
        CloseAction = pCloseAction;
        SelectAction = pSelectAction;
    }

    protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.View v)
    {
        CardsList = v.FindViewById<RecyclerView>(Resource.Id.selectable_card_list);
        CardsList.SetLayoutManager(new LinearLayoutManager(Context));
        // The adapter shares the Items list and starts from the constructor's index; its taps come
        // back through SetSelectedIndex.
        CardsAdapter = new CardPagerAdapter2(Context, Items) { selectedIndex = SelectedIndex, onIndexChanged = SetSelectedIndex };
        CardsList.SetAdapter(CardsAdapter);
        v.FindViewById(Resource.Id.close_button).Click += CloseClick;
    }

    /// <summary>
    /// Updates the stored and adapter index and redraws, then runs the close action before the
    /// select action, each skipped when null; a tap on row 3 reports 3.
    /// </summary>
    public void SetSelectedIndex(int pIndex)
    {
        SelectedIndex = pIndex;

        CardsAdapter.selectedIndex = SelectedIndex;
        CardsAdapter.NotifyDataSetChanged();

        Action tClose = CloseAction;
        if (tClose != null)
            tClose();

        Action<int> tSelect = SelectAction;
        if (tSelect == null)
            return;

        tSelect(SelectedIndex);
    }

    private void CloseClick(object pSender, EventArgs pE)
    {
        Action tClose = CloseAction;
        if (tClose == null)
            return;

        tClose();
    }

    /// <summary>
    /// Logs a simple navigation event for card details with no extra data.
    /// </summary>
    protected override void CreateNavigationEvent()
    {
        core2.smobile.NavigationDispatcher.LogNavigationSimple(NavigationEvent.invokeCardDetailsInformation, null);
    }
}
