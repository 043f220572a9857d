/// <summary>
/// Lets the user pick one of the page's selectable items and submit it; OrderSubmitDialog shows
/// this content inside a dialog. The list adapter holds the same List as Page.SelectableItems, so
/// the IsRequired flags set on a tap are the ones it draws as checks. The continue action calls the
/// page's SubmitSelection, and ShowSubmitButton keeps the content's button and the dialog's button
/// in step.
/// </summary>
internal class OrderSubmitContent<TSource, TItem> : SequentialPage<SelectableListBase<TSource, TItem>>, ISubmitButtonView, IViewPresenter
{
    SelectableListAdapter<TItem> _groupAdapter;
    Android.Support.V7.Widget.RecyclerView _recycler;
    DisplayMode fragment;

    public OrderSubmitContent(DisplayMode fragment)
    {
        this.fragment = fragment;
    }

    protected override void ManageData()
    {
    }

    /// <summary>
    /// The page's items under its title; a tap marks the one chosen, and the action hands it on.
    /// </summary>
    protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
    {
        _recycler = new Android.Support.V7.Widget.RecyclerView(Context, null);
        _recycler.SetLayoutManager(new Android.Support.V7.Widget.LinearLayoutManager(Context));
        _recycler.SetAdapter(_groupAdapter = new SelectableListAdapter<TItem>(Context, OnItemClicked));
        _groupAdapter.SetItems(base.Page.SelectableItems);
        ScreenView = PlainColumn.Build(Context, _recycler);
        SetHeader(fragment, base.Page.Title, true);
        // The action starts enabled only when the page says its action button is activated.
        SetActionButton(core2.SPensionPresentation.ActionContinue, base.Page.ActionButtonActivated(), true);
    }

    private void OnItemClicked(int position)
    {
        // Clearing every flag before setting the tapped one keeps at most one item chosen; the
        // adapter redraws the checks after this call returns.
        base.Page.SelectableItems.ForEach(item => item.IsRequired = false);
        base.Page.SelectableItems[position].IsRequired = true;
    }

    #region Handle Events

    protected override void ActionButtonWasPressed()
    {
        base.ActionButtonWasPressed();
        base.Page.SubmitSelection();
    }

    #endregion

    #region Methods

    public void ShowSubmitButton(bool isEnabled)
    {
        SetActionButton(ActionText, isEnabled, true);
        (Wrapper as ISubmitButtonView)?.ShowSubmitButton(isEnabled);
    }
    #endregion Methods
}

internal sealed class OrderSubmitDialog<TSource, TItem> : TypedControllerWrapper<OrderSubmitContent<TSource, TItem>>, ISubmitButtonView, IViewPresenter
{
    public OrderSubmitDialog(DisplayMode frag, string instruction) : base(new OrderSubmitContent<TSource, TItem>(frag), instruction, false)
    {
    }

    public override Android.App.Dialog OnCreateDialog(Android.OS.Bundle savedInstanceState)
    {
        Android.App.Dialog dialog = base.OnCreateDialog(savedInstanceState);
        MenuButton.SetTextColor(new Android.Graphics.Color(Android.Support.V4.Content.ContextCompat.GetColor(dialog.Context, Resource.Color.indicator_active)));
        MenuButton.Text = core2.SPensionPresentation.ActionContinue;
        // Invisible rather than Gone keeps the button's space in the bar while it is hidden.
        MenuButton.Visibility = mPicker.Page.ActionButtonActivated() ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Invisible;
        return dialog;
    }

    #region Methods

    public void ShowSubmitButton(bool isEnabled)
    {
        MenuButton.Visibility = isEnabled ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Invisible;
    }
    #endregion Methods
}
