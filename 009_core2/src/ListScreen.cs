/*
 * Screen listing the presenter's rows through a CardListAdapter, with a back image, a save action
 * and an action loader for action 3. ManageView waits until the presenter has rows, creates the
 * adapter once with the presenter's token callback, and every later reload hands the adapter the
 * current rows again. The save button's initial state comes from IsSaveAllowed and can be changed
 * through EnableAction.
 */
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;

internal class ListScreen : SequentialPage<CreditCardPaymentPresenter>, IActionButtonView, IViewPresenter, IReloadable
{
    ImageView back;
    ListView list;

    internal override bool HasNavigationBar => true;

    public void EnableAction(bool pEnable)
    {
        SetActionEnabled(pEnable);
    }

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = inflater.Inflate(Resource.Layout.card_payment_list, container, false);
        back = ScreenView.FindViewById<ImageView>(Resource.Id.back_button);
        list = ScreenView.FindViewById<ListView>(Resource.Id.list_view);
        // The back image runs the same handling as a back press, including the refresh.
        back.Click += (sender, e) => BackButtonWasPressed();
        SetActionButton(null, Page.IsSaveAllowed(), true);
    }

    protected override void ManageData()
    { 
    }

    /// <summary>
    /// The presenter's rows, once its parameters have come: a toggle sets its parameter, a tap on a
    /// token picks it.
    /// </summary>
    protected override void ManageView()
    {
        // Until the presenter has rows nothing is built, so a later ManageView is needed to create
        // the adapter.
        if (Page.Rows == null)
            return;
        if (list.Adapter == null)
        {
            var adapter = new CardListAdapter(Page.OnTokenRecorded);
            adapter.SetItems(Page.Rows);
            list.Adapter = adapter;
        }
        // Right after the adapter is created this sets the same rows again, which only redraws
        // them.
        ReloadData(AccountOrigin.Manual);
    }

    protected override void ActionButtonWasPressed()
    {
        base.ActionButtonWasPressed();
        Page.Save();
    }

    internal override bool BackButtonWasPressed()
    {
        // The list is refreshed from the presenter's rows before the base class decides about
        // going back.
        RefreshScreen();
        return base.BackButtonWasPressed();
    }

    public void RefreshScreen()
    {
        ReloadData(AccountOrigin.Manual);
    }

    public override void BlockForAction(int pAction)
    {
        base.BlockForAction(pAction);
        // Only action 3 shows the action loader here, and UnblockForAction hides it.
        if (pAction == 3)
        {
            ToggleActionLoader(true, false, true);
        }
    }

    public override void UnblockForAction(int pAction, bool pSuccess = true)
    {
        base.UnblockForAction(pAction, pSuccess);
        if (pAction == 3)
        {
            ToggleActionLoader(false, true, false);
        }
    }

    public void ReloadData(AccountOrigin origin)
    {
        var adapter = list.Adapter as CardListAdapter;
        // Before ManageView has created the adapter there is nothing to reload.
        if (adapter != null)
        {
            adapter.SetItems(Page.Rows);
        }
    }
}
