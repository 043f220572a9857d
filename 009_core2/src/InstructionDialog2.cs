/*
 * Shows the order type step as a dialog: InstructionDialog2 wraps an OrderTypePage built as not
 * sequential, and OrderTypePage lets the user pick market, limit or stop-limit and type a limit
 * amount into the presenter. Each pick updates the presenter first and then redraws the view, and
 * each edit of the limit field checks validity again to enable the action. The dialog's menu item
 * and the page's action button both finish through the presenter's Done.
 */
using System;
using core2;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using System.Globalization;

internal sealed class InstructionDialog2 : TypedControllerWrapper<OrderTypePage>, OrderTypeModel, IViewPresenter
{
    /// <summary>
    /// The wrapped page is built with pSequential false, so its IsSequential flag is off.
    /// </summary>
    public InstructionDialog2(string pTitle) : base(new OrderTypePage(false), pTitle, false)
    {

    }

    public override Android.App.Dialog OnCreateDialog(Bundle savedInstanceState)
    {
        // The instruction comes from the page's presenter and is set before the base builds the
        // dialog.
        Subtitle = mPicker.GetInstruction();

        Android.App.Dialog dialog = base.OnCreateDialog(savedInstanceState);

        // The menu item starts enabled only when the presenter already holds a valid choice.
        SetMenuEnabled(mPicker.Page.IsValid());

        return dialog;
    }

    public override void OnMenuSelected(object sender, EventArgs e)
    {
        // The dialog tells the model the flow is done itself, so the step's own action is not
        // pressed too.
        mPicker.Page.Done();
    }
}

/// <summary>
/// Order type step: market, limit or stop-limit, with the limit amount for the types that carry
/// one.
/// </summary>
internal sealed class OrderTypePage : SequentialPage<OrderTypeSelector>, OrderTypeModel
{
    private EditText limitInput;

    public OrderTypePage(bool pSequential) : base(pSequential)
    {
    }

    public string GetInstruction() => Page.Instruction;

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = inflater.Inflate(Resource.Layout.order_type_page, container, false);
        limitInput = ScreenView.FindViewById<EditText>(Resource.Id.order_limit_input);
        ScreenView.FindViewById(Resource.Id.order_type_market).Click += (sender, e) => SelectType(SecurityOrderTypeEnum.TYPE_HANDLE_SECURITY_ORDERTYPE_MARKET);
        ScreenView.FindViewById(Resource.Id.order_type_limit).Click += (sender, e) => SelectType(SecurityOrderTypeEnum.TYPE_HANDLE_SECURITY_ORDERTYPE_LIMIT);
        View stopLimit = ScreenView.FindViewById(Resource.Id.order_type_stop_limit);
        // Stop-limit is offered only when the presenter reports it available; otherwise its button
        // is removed from the layout.
        stopLimit.Visibility = Page.IsStopLimitAvailable ? ViewStates.Visible : ViewStates.Gone;
        stopLimit.Click += (sender, e) => SelectType(SecurityOrderTypeEnum.TYPE_HANDLE_SECURITY_ORDERTYPE_LIMITSTOP);
        limitInput.AfterTextChanged += (sender, e) =>
        {
            // Parsing uses the invariant culture, so only a dot separates decimals; text that does
            // not parse, such as "" or "1,5", leaves the stored limit unchanged, yet validity is
            // still checked again.
            if (double.TryParse(limitInput.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out double limit))
                Page.SetLimitValue(limit);
            SetActionEnabled(Page.IsValid());
        };
        SetHeader(DisplayMode.Pending, Page.Title, true);
        SetActionButton(Page.Instruction, Page.IsValid(), true);
    }

    protected override void ManageData()
    {
    }

    /// <summary>
    /// The limit field shows only for the types that carry a limit.
    /// </summary>
    protected override void ManageView()
    {
        limitInput.Visibility = OrderTypeExtensions.HasLimit(Page.OrderType) ? ViewStates.Visible : ViewStates.Gone;
        // A null limit amount gives null text and clears the field; otherwise it is written with
        // Precision decimals, so 12.5 with Precision 2 shows "12.50". Setting the text fires the
        // AfterTextChanged handler, which parses the value back into the presenter.
        limitInput.Text = Page.LimitAmount?.value.ToString("F" + Page.Precision, CultureInfo.InvariantCulture);
        SetActionEnabled(Page.IsValid());
    }

    private void SelectType(SecurityOrderTypeEnum type)
    {
        // The presenter changes first so that ManageView reads the new type when it shows or hides
        // the limit field.
        Page.SetType(type);
        ManageView();
    }

    protected override void ActionButtonWasPressed()
    {
        Page.Done();
    }
}
