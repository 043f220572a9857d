/*
 * Base screen for a list of sections that keeps the current items and passes updates to its detail
 * adapter once one exists. Touch callbacks are fixed at construction and are each invoked only
 * when set.
 */
using System;
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Widget;

[SecondaryLayout(0, 42, 0, 0)]
[PrimaryLayout(200, 35, 200, 0)]
internal abstract class FinSitSectionsScreen : ScreenFragment
{
    private RecyclerView recyclerView;
    private ViewSwitcher switcher;
    private DetailListAdapter adapter;
    private readonly System.Action productListTouchAction;
    private readonly System.Action productDetailTouchAction;
    private List<ListItem> products;
    protected readonly ProductCardDataItem dataSource;
    protected TextView titleLabel;

    protected override int Layout
    {
        get { return Resource.Layout.fin_sit_sections_screen; }
    }

    /// <summary>
    /// onClose goes to the base screen; the items, the product card data and the detail action are
    /// kept for the subclass and the handlers.
    /// </summary>
    protected FinSitSectionsScreen(System.Action onClose, List<ListItem> items, ProductCardDataItem product, System.Action onAction) : base(onClose)
    {
        products = items;
        dataSource = product;
        productDetailTouchAction = onAction;
    }

    /// <summary>
    /// Items are stored even when no adapter exists yet; an existing adapter gets them at once.
    /// </summary>
    public void SetItems(List<ListItem> items)
    {
        products = items;
        if (adapter != null)
            adapter.SetItems(items);
    }

    /// <summary>
    /// Runs the list action first and then the detail action, skipping whichever is null.
    /// </summary>
    private void InvokeTouchActions()
    {
        if (productListTouchAction != null)
            productListTouchAction();
        if (productDetailTouchAction != null)
            productDetailTouchAction();
    }

    /// <summary>
    /// A content change fires only the list action, never the detail action.
    /// </summary>
    private void ListContentChanged(object sender, EventArgs e)
    {
        if (productListTouchAction != null)
            productListTouchAction();
    }
}
