/*
 * Detail panel for one Orpe, shown in a contextual view, with an update button and a delete button
 * whose labels each subclass supplies. The constructor stores the item and its two callbacks.
 * PrepareView caches the title, amount and date views, wires the close button to CloseCallback,
 * adds the buttons and fills the texts. BindItem can swap in another item later, and delete goes
 * through a confirmation dialog before its callback runs. StandardOrpeItem, RoboOrpeItem and
 * RoboOrpeCompactItem differ in labels, layout and the navigation event they log.
 */
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using core2;
using System;

internal abstract partial class OrpeItemBase : ScreenFragment
{
    /// <summary>
    /// Current item. BindItem replaces it, and whatever it holds when deletion is confirmed is the
    /// item deleted.
    /// </summary>
    private Orpe orpe;
    private Action<Orpe> updateAction;
    private Action<Orpe> deleteAction;

    private ListView listView;
    private LayoutInflater layoutInflater;
    private View rootView;

    private TextView titleText;
    private TextView amountText;
    private TextView dateText;

    protected ViewGroup container;

    protected override int Layout
    {
        get { return Resource.Layout.orpe_item_detail; }
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationSimple(NavigationEvent.invokeOPDetail, null);
    }

    protected abstract string UpdateLabel { get; }

    /// <summary>
    /// Either callback may be null; the matching button then does nothing.
    /// </summary>
    protected OrpeItemBase(Action pCloseAction, Orpe pOrpe, Action<Orpe> pUpdate, Action<Orpe> pDelete) : base(pCloseAction)
    {
        orpe = pOrpe;
        updateAction = pUpdate;
        deleteAction = pDelete;
    }

    /// <summary>
    /// The item's beneficiary, amount and next execution, with update and delete as its actions.
    /// </summary>
    protected override void PrepareView(LayoutInflater inflater, View v)
    {
        rootView = v;
        layoutInflater = inflater;
        titleText = v.FindViewById<TextView>(Resource.Id.orpe_item_title);
        amountText = v.FindViewById<TextView>(Resource.Id.orpe_item_amount);
        dateText = v.FindViewById<TextView>(Resource.Id.orpe_item_date);
        // CloseCallback is read at click time, so a null value makes the button do nothing.
        v.FindViewById(Resource.Id.orpe_item_close).Click += (sender, e) => CloseCallback?.Invoke();
        // The labels come from the abstract properties, so subclasses choose the texts without
        // touching this method.
        AddActionButton(new ActionButton(OnUpdate, UpdateLabel));
        AddActionButton(new ActionButton(OnDelete, DeleteLabel));
        ShowItem();
    }

    private void ShowItem()
    {
        // The views exist only after PrepareView. An earlier BindItem just stores the item, and
        // PrepareView shows it later.
        if (titleText == null)
            return;
        // A missing beneficiary, amount or date leaves the matching text null rather than
        // throwing.
        titleText.Text = orpe.beneficiary?.name;
        amountText.Text = orpe.amount?.GetPretty();
        dateText.Text = orpe.nextExecutionDate?.ToShortDateString();
    }

    protected abstract string DeleteLabel { get; }

    private void OnUpdate()
    {
        // While the fragment is blocked, taps on either action are ignored.
        if (IsBlocked)
            return;

        if (updateAction == null)
            return;

        updateAction(orpe);
    }

    private void OnDelete()
    {
        if (IsBlocked)
            return;

        if (deleteAction == null)
            return;

        // Deletion happens only if the user confirms; ConfirmDelete then runs with the item that
        // is current at that moment.
        ShowConfirmDialog(TranslationExtensions.Translate(StringTable.GetString(70851), Dict.Main), ConfirmDelete, null);
    }

    public void BindItem(Orpe pOrpe)
    {
        orpe = pOrpe;
        ShowItem();
    }

    private void ConfirmDelete()
    {
        // OnDelete has already checked deleteAction for null before opening the dialog.
        deleteAction(orpe);
    }
}

[PrimaryLayout(0, 48, 0, 0)]
[SecondaryLayout(0, 48, 0, 0)]
internal sealed class StandardOrpeItem : OrpeItemBase
{
    protected override string UpdateLabel
    {
        get { return TranslationExtensions.Translate(StringTable.GetString(70868), Dict.Main); }
    }

    protected override string DeleteLabel
    {
        get { return TranslationExtensions.Translate(StringTable.GetString(70948), Dict.Main); }
    }

    public StandardOrpeItem(Action pSupAction, Orpe pOrpe, Action<Orpe> updateOrpe, Action<Orpe> pDelete) : base(pSupAction, pOrpe, updateOrpe, pDelete)
    {

    }

}

[PrimaryLayout(0, 45, 0, 0)]
[SecondaryLayout(0, 45, 0, 0)]
internal class RoboOrpeItem : OrpeItemBase
{
    /// <summary>
    /// Robo items use their own detail layout instead of the base one.
    /// </summary>
    protected override int Layout
    {
        get { return Resource.Layout.robo_orpe_item_detail; }
    }

    protected override string UpdateLabel
    {
        get { return TranslationExtensions.Translate(StringTable.GetString(70970), Dict.Main); }
    }

    protected override string DeleteLabel
    {
        get { return TranslationExtensions.Translate(StringTable.GetString(70937), Dict.Main); }
    }

    public RoboOrpeItem(Action pSupAction, Orpe pOrpe, Action<Orpe> updateOrpe, Action<Orpe> pDelete) : base(pSupAction, pOrpe, updateOrpe, pDelete)
    {
    }

    protected override void CreateNavigationEvent()
    {
        // Logs a separate navigation event for robo items.
        smobile.NavigationDispatcher.LogNavigationSimple(NavigationEvent.invokeRoboOrpeDetail, null);
    }

    private void OnCloseClick(object sender, EventArgs e)
    {
        var sup = CloseCallback;
        if (sup == null)
            return;
        sup();
    }

}

[PrimaryLayout(0, 0, 0, 0)]
[SecondaryLayout(0, 0, 0, 0)]
internal sealed class RoboOrpeCompactItem : RoboOrpeItem
{
    protected override string UpdateLabel
    {
        get { return TranslationExtensions.Translate(StringTable.GetString(71039), Dict.Main); }
    }

    protected override string DeleteLabel
    {
        get { return TranslationExtensions.Translate(StringTable.GetString(70991), Dict.Main); }
    }

    public RoboOrpeCompactItem(Action pSupAction, Orpe pOrpe, Action<Orpe> updateOrpe, Action<Orpe> pDelete) : base(pSupAction, pOrpe, updateOrpe, pDelete)
    {

    }

    protected override void PrepareView(LayoutInflater inflater, global::Android.Views.View v)
    {
        base.PrepareView(inflater, v);
        // The compact variant hides one text view once the base setup has run.
        container.FindViewById<TextView>(2131297336).Visibility = ViewStates.Gone;
    }

    protected override void CreateNavigationEvent()
    {
        // Logs the same event as a standard item rather than the robo event it would otherwise
        // inherit.
        smobile.NavigationDispatcher.LogNavigationSimple(NavigationEvent.invokeOPDetail, null);
    }
}
